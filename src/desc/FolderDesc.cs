/*
 * A folder to scan, with flags for subfolders and for deleting empty folders; the empty
 * constructor leaves Path null.
 */
namespace draranor.desc
{
    public class FolderDesc
    {
        public FolderDesc()
        {
        }

        public FolderDesc(string path, bool sub, bool empty)
        {
            Path = path;
            IncludeSubFolders = sub;
            DeleteEmptyFolders = empty;
        }

        public string Path { get; set; }

        public bool IncludeSubFolders { get; set; }

        public bool DeleteEmptyFolders { get; set; }
    }
}
