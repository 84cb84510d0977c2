/*
 * Describes one source folder of a rule: its path, whether subfolders are searched, and whether
 * empty subfolders are pruned afterwards.
 */
using System;
namespace draranor.desc
{
    public class FolderDesc
    {
        public FolderDesc()
        {
        }

        public FolderDesc(string path, Boolean sub, Boolean empty)
        {
            this.Path = path;
            this.IncludeSubFolders = sub;
            this.DeleteEmptyFolders = empty;
        }

        public String Path { get; set; }

        public Boolean IncludeSubFolders { get; set; }

        public Boolean DeleteEmptyFolders { get; set; }
    }
}
