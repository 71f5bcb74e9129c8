/*
 * Holds a folder's numeric id, type, entry id string and count as settable properties, filled
 * through the public constructor.
 */
namespace TalvaFen.Data.Objects.Objects
{
    public sealed class Folder
    {
        private Folder()
        {
        }

        /// <summary>
        /// Copies each argument unchanged into its property; nothing is checked, so entryID can be
        /// null.
        /// </summary>
        public Folder(int id, FolderType type, string entryID, int folderMapiCount)
        {
            FolderID = id;
            FolderType = type;
            FolderMapiCount = folderMapiCount;
            FolderEntryID = entryID;
        }

        public int FolderID { get; set; }

        public FolderType FolderType { get; set; }

        public string FolderEntryID { get; set; }

        public int FolderMapiCount { get; set; }
    }
}
