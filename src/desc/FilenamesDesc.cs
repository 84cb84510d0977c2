/*
 * Holds a rule's file filter: how names are matched, the size test, the list of name patterns, and
 * whether read-only, hidden and system files may be acted on; FilenameItemDesc pairs one pattern
 * with exact or wildcard matching.
 */
using draranor.enums;
using System.Collections.Generic;
namespace draranor.desc
{
    public class FilenamesDesc
    {
        public FilenamesMatchType MatchType { get; set; }

        public CompareType SizeCompare { get; set; }

        public int SizeValue { get; set; }

        public FileSizeUnitType SizeUnit { get; set; }

        public List<FilenameItemDesc> Items { get; set; }

        public bool DeleteReadOnly { get; set; }

        public bool DeleteHiddenFiles { get; set; }

        public bool DeleteSystemFiles { get; set; }

        /// <summary>
        /// Defaults match every file; the size settings (greater than 5 MB) apply only once
        /// MatchType is BY_SIZE, and all three attribute flags allow acting on such files.
        /// </summary>
        public FilenamesDesc()
        {
            MatchType = FilenamesMatchType.ALL_FILES;
            Items = new List<FilenameItemDesc>();
            SizeCompare = CompareType.GREATER;
            SizeUnit = FileSizeUnitType.MB;
            SizeValue = 5;
            DeleteReadOnly = true;
            DeleteHiddenFiles = true;
            DeleteSystemFiles = true;
        }
    }

    public class FilenameItemDesc
    {
        public FilenameItemDesc()
        {
        }

        public FilenameItemDesc(string pattern, PatternMatchType match)
        {
            this.Pattern = pattern;
            this.MatchType = match;
        }

        public string Pattern { get; set; }

        public PatternMatchType MatchType { get; set; }
    }
}
