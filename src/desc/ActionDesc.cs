/*
 * Holds a rule's action settings. A new instance deletes permanently, with an empty target folder,
 * a default zip name and every flag false.
 */
using draranor.enums;

namespace draranor.desc
{
    /// <summary>
    /// what is done with the matched files
    /// </summary>
    public class ActionDesc
    {
        public ActionType Type { get; set; }
        public string DirPath { get; set; }
        public bool OverwriteFiles { get; set; }
        public bool KeepStructure { get; set; }
        public bool Compress { get; set; }
        public string ZipFilename { get; set; }
        public bool ZipAppendDate { get; set; }

        public ActionDesc()
        {
            Type = ActionType.PERMANENT;
            DirPath = string.Empty;
            ZipFilename = "compressed-files";
        }
    }
}
