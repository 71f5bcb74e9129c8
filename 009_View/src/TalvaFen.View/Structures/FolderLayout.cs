using System;
using System.Collections.Generic;

namespace TalvaFen.View.Structures
{
    public partial class FoldersToSkipIndex
    {
        string _FolderName;
        string _parent;
        string _FolderPath;
        readonly List<FoldersToSkipIndex> _children = new List<FoldersToSkipIndex>();

        public FoldersToSkipIndex(string _FolderName, string _parent)
        {
           this._FolderName = _FolderName;
           this._parent = _parent;
        }

        public string FolderName
        {
            get
            {
                return _FolderName;
            }
            set
            {
                _FolderName = value;
            }
        }

        public string FullFolderPath
        {
            get
            {
                return _FolderPath;
            }
            set
            {
                _FolderPath = value;
            }
        }

        /// <summary>
        /// This function adds the FolderPath which has to be skipped
        /// </summary>
        /// <param name="FolderPath"> FolderID</param>
        public void SkippedFolderPath(string FolderPath)
        {
            FoldersToSkipIndex _folders = FindFolderPath(FolderPath);
            if (_folders != null)
                _folders.IsSkipped = true;
        }

        public FoldersToSkipIndex FindFolderPath(string _FolderPath)
        {
            // if path matches, return
            if (FullFolderPath == _FolderPath)
                return this;
            else
                // check children
                return findFolderPath(Children, _FolderPath);
        }

        /// <summary>
        /// This function recursively finds a _FolderPath FolderPath in this tree of nodes using a depth-first search.
        /// </summary>
        FoldersToSkipIndex findFolderPath(List <FoldersToSkipIndex> children, string folderPath)
        {
            foreach (var item in children)
            {
                if (item.FullFolderPath == folderPath)
                {
                    return item;
                }
                else if (item.Children.Count > 0)
                {// check its children
                    FoldersToSkipIndex found = findFolderPath(item.Children, folderPath);
                    if (found != null)
                        return found;
                }
            }
            return null;

        }

        /// <summary>
        /// Gets the Children of this node.
        /// </summary>
        public List<FoldersToSkipIndex> Children
        {
            get
            {
                return _children;
            }
        }

        #region added for stub skipping of no access folders
        bool _isSkipped = false;
        public bool IsSkipped
        {
            get { return _isSkipped; }
            set { _isSkipped = value; }
        }
        /// <summary>
        /// Submit a FolderName to search for. The function only
        /// checks immediate children; will not search all sub-levels of the tree.
        /// </summary>
        /// <param name="_FolderName">FolderName to search for.</param>
        /// <returns>FoldersToSkipIndex, or null on failure.</returns>
        public FoldersToSkipIndex FindAImmediateNode(string _FolderName)
        {
            return Children.Find(delegate (FoldersToSkipIndex node)
            {
                return string.Equals(node.FolderName, _FolderName, StringComparison.CurrentCulture);
            });
        }

        #endregion added for stub skipping of no access folders
    }
}
