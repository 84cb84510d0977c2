using System.Collections.Generic;
namespace draranor.desc
{
    public class FilenamesDesc
    {
        public draranor.enums.FilenamesMatchType MatchType { get; set; }

        public draranor.enums.CompareType SizeCompare { get; set; }

        public int SizeValue { get; set; }

        public draranor.enums.FileSizeUnitType SizeUnit { get; set; }

        public List<FilenameItemDesc> Items { get; set; }

        public bool DeleteReadOnly { get; set; }

        public bool DeleteHiddenFiles { get; set; }

        public bool DeleteSystemFiles { get; set; }

        public FilenamesDesc()
        {
            MatchType = draranor.enums.FilenamesMatchType.ALL_FILES;
            Items = new List<FilenameItemDesc>();
            SizeCompare = draranor.enums.CompareType.GREATER;
            SizeUnit = draranor.enums.FileSizeUnitType.MB;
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

        public FilenameItemDesc(string pattern, draranor.enums.PatternMatchType match)
        {
            this.Pattern = pattern;
            this.MatchType = match;
        }

        public string Pattern { get; set; }

        public draranor.enums.PatternMatchType MatchType { get; set; }
    }
}
