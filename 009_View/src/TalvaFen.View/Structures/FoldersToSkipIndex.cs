using System.Collections.Generic;

namespace TalvaFen.View.Structures
{
    // FoldersToSkipIndex's half that the folder chooser (FolderViewModel) reads.
    public partial class FoldersToSkipIndex
    {
        public IEnumerable<FoldersToSkipIndex> SubFolders
        {
            get { return Children; }
        }

        /// <summary>Whether the folder is to be indexed (not skipped).</summary>
        public bool IsChecked
        {
            get { return !IsSkipped; }
            set { IsSkipped = !value; }
        }
    }
}
