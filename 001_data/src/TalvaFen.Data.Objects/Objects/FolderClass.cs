/*
 * Models a mail folder as a node in a tree and serializes it with protobuf-net through numbered
 * members. Each node carries store and folder identity, an item count, a type and a selection
 * flag. Child folders live in the Folders collection, and most helpers walk that tree recursively:
 * flattening it in pre-order, counting nodes, cloning it and dumping it as text. Selection
 * cascades downward only after Subscribe has been called on a node, which hooks a shared static
 * handler onto it and every descendant. From then on, setting IsSelected on a node pushes the same
 * value to its children, whose own handlers pass it further, unless the changed node has
 * DontPropogate set.
 */
namespace TalvaFen.Data.Objects.Objects
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using TalvaFen.Data.Objects.Collections;
    using ProtoBuf;
    using TalvaFen.Data.Objects.Helpers;

    #endregion

    [ProtoContract]
    public sealed class FolderClass : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// The full constructor stamps this shared value into ThisVersion, so objects built that
        /// way record whatever it holds at that moment; changing it affects only later
        /// constructions.
        /// </summary>
        public static int Version;

        /// <summary>
        /// Each instance has a single delegate, so Subscribe can remove and re-add the same handler
        /// and never attach it twice.
        /// </summary>
        private readonly PropertyChangedEventHandler _folderRemovedAction = OnFolderPropertyChanged;
        private bool _isSelected;
        private FolderType _folderType;
        private int _count;
        private string _entryId;
        private string _storeId;
        private string _storeName;
        private string _folderName;
        private bool _imapFolder;
        private int _folderIndex;
        private int _storeKind;
        private string _folderPath = string.Empty;
        /// <summary>
        /// Starts as an empty collection, so a new node has zero children rather than null.
        /// </summary>
        private AsyncObservableCollection<FolderClass> _folders = new AsyncObservableCollection<FolderClass>();

        public FolderClass()
        {
        }

        public FolderClass(string storeId, string storeName, int storeKind, string entryId, string folderName,
            string folderPath, int itemsCount, bool isImap, FolderType folderType, int folderIndex)
        {
            ThisVersion = Version;
            FolderType = folderType;
            StoreId = storeId;
            StoreName = storeName;
            EntryId = entryId;
            FolderName = folderName;
            FolderPath = folderPath;
            Count = itemsCount;
            IMapFolder = isImap;
            FolderIndex = folderIndex;
            StoreKind = storeKind;
        }

        /// <summary>
        /// Copies scalar fields only, including ThisVersion; the child collection and IsSelected
        /// are not copied, so the copy starts with an empty Folders and is unselected.
        /// </summary>
        public FolderClass(FolderClass fc)
        {
            ThisVersion = fc.ThisVersion;
            FolderType = fc.FolderType;
            StoreId = fc.StoreId;
            StoreName = fc.StoreName;
            EntryId = fc.EntryId;
            FolderName = fc.FolderName;
            FolderPath = fc.FolderPath;
            Count = fc.Count;
            IMapFolder = fc.IMapFolder;
            FolderIndex = fc.FolderIndex;
            StoreKind = fc.StoreKind;
        }

        /// <summary>
        /// The protobuf field numbers identify each member in serialized data; renumbering or
        /// reusing one would misread data written earlier.
        /// </summary>
        [ProtoMember(1)]
        public int ThisVersion { get; private set; }

        [ProtoMember(2)]
        public FolderType FolderType
        {
            get { return _folderType; }
            private set { _folderType = value; }
        }

        [ProtoMember(3)]
        public int Count
        {
            get { return _count; }
            private set { _count = value; }
        }

        [ProtoMember(4)]
        public string EntryId
        {
            get { return _entryId; }
            private set { _entryId = value; }
        }

        [ProtoMember(5)]
        public string StoreId
        {
            get { return _storeId; }
            private set { _storeId = value; }
        }

        [ProtoMember(6)]
        public string StoreName
        {
            get { return _storeName; }
            private set { _storeName = value; }
        }

        [ProtoMember(7)]
        public string FolderName
        {
            get { return _folderName; }
            private set { _folderName = value; }
        }

        [ProtoMember(8)]
        public bool IMapFolder
        {
            get { return _imapFolder; }
            private set { _imapFolder = value; }
        }

        [ProtoMember(9)]
        public int FolderIndex
        {
            get { return _folderIndex; }
            private set { _folderIndex = value; }
        }

        [ProtoMember(10)]
        public int StoreKind
        {
            get { return _storeKind; }
            private set { _storeKind = value; }
        }

        [ProtoMember(11)]
        public bool IsSelected
        {
            get { return _isSelected; }
            // Raises PropertyChanged on every assignment, even when the value is unchanged, so a
            // repeated selection still cascades to the children of subscribed folders.
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        [ProtoMember(12)]
        public string FolderPath
        {
            get { return _folderPath; }
            set
            {
                _folderPath = value;
                OnPropertyChanged("FolderPath");
            }
        }

        [ProtoMember(13)]
        public AsyncObservableCollection<FolderClass> Folders
        {
            get { return _folders; }
            // Assigns and notifies only when the current collection is non-null and the new one is
            // a different instance; once it has been set to null, later assignments leave it null.
            set
            {
                if (_folders != null)
                {
                    if (_folders != value)
                    {
                        _folders = value;
                        OnPropertyChanged("Folders");
                    }
                }
            }
        }

        public void SetFolderIndex(int folderIndex)
        {
            FolderIndex = folderIndex;
        }

        /// <summary>
        /// True only for a personal-folder store (OlStore.PST) whose entry id passes the
        /// IsNullOrEmpty check; every other store kind is invalid whatever its entry id.
        /// </summary>
        public bool IsValid()
        {
            if (StoreKind == OlStore.PST) //personal folder
            {
                if (!EntryId.IsNullOrEmpty())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Appends this node, then each child's subtree, depth first in pre-order: A with children
        /// B (which holds C) and D yields A, B, C, D. A null Folders collection just ends that
        /// branch.
        /// </summary>
        public void Flatten(ref List<FolderClass> flattenedList)
        {
            flattenedList.Add(this);
            AsyncObservableCollection<FolderClass> c = Folders;
            if (c != null)
            {
                using (IEnumerator<FolderClass> folder = c.GetEnumerator())
                    while (folder.MoveNext())
                        folder.Current.Flatten(ref flattenedList);
            }
        }

        internal void SetIsSelected(bool isSelected)
        {
            IsSelected = isSelected;
        }

        /// <summary>
        /// Writes a header line, then one line per folder with its name, count in parentheses and
        /// identifiers, then a footer. A null list yields only the header and footer, and child
        /// folders are not visited.
        /// </summary>
        public static string Dump(IEnumerable<FolderClass> foldersList)
        {
            StringBuilder sbuiler = new StringBuilder();
            StringBuilder sb = sbuiler.AppendLine("Folders are :-");
            if (foldersList != null)
            {
                foreach (FolderClass fc in foldersList)
                {
                    sbuiler.AppendFormat("{0} ({1}) | EntryID = {2} | StoreID = {3} | Folder Kind = {4} | Store Kind = {5} | Is IMap Folder = {6}",
                        fc.FolderName, fc.Count, fc.EntryId, fc.StoreId, fc.FolderType, fc.StoreKind, fc.IMapFolder);
                    sbuiler.AppendLine();
                }
            }

            StringBuilder se = sbuiler.AppendLine("End of Folders list");
            return sbuiler.ToString();
        }

        /// <summary>
        /// Goes through the full constructor, so the clone's ThisVersion is the current static
        /// Version rather than this object's value. Unlike the static Clone, it also carries
        /// IsSelected and copies the child collection through DeepCopy.
        /// </summary>
        public object Clone()
        {
            FolderClass fcClone = new FolderClass(StoreId, StoreName, StoreKind, EntryId, FolderName, FolderPath,
                                                                Count, IMapFolder, FolderType, FolderIndex);
            fcClone.IsSelected = IsSelected;
            fcClone.Folders = Folders.DeepCopy<FolderClass>().ToCollection();
            return fcClone;
        }

        public bool CanChangeFolderType
        {
            // Only Regular and Sent folders can be switched; every other type is fixed.
            get { return FolderType == FolderType.Regular || FolderType == FolderType.Sent ? true : false; }
        }

        public bool IsSentFolder
        {
            get { return FolderType == FolderType.Sent; }
            // Toggles between Sent and Regular only when CanChangeFolderType holds; on other types
            // the assignment is silently ignored. No PropertyChanged is raised for the type
            // change.
            set
            {
                if (CanChangeFolderType)
                {
                    FolderType = value ? FolderType.Sent : FolderType.Regular;
                }
            }
        }

        #region Notify Folder Changed code

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string caller)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(caller));
        }

        #endregion Notify Folder Changed code

        #region IsSelected Event : When the folder is Selected for Monitoring then it is Subscribed for any changes in the Folder

        /// <summary>
        /// Subscribes each top-level folder, and through Subscribe its whole subtree; a collection
        /// failing the IsNullOrEmpty check is left alone.
        /// </summary>
        public static void SubscribeSubscribeForSelectionEvent(ObservableCollection<FolderClass> folders)
        {
            if (!folders.IsNullOrEmpty())
            {
                using (IEnumerator<FolderClass> folder = folders.GetEnumerator())
                    while (folder.MoveNext())
                        folder.Current.Subscribe();
            }
        }

        public void Subscribe()
        {
            // Removing before adding keeps exactly one copy of the handler, so calling Subscribe
            // repeatedly on the same tree does not stack handlers.
            PropertyChanged -= _folderRemovedAction;
            PropertyChanged += _folderRemovedAction;

            if (!Folders.IsNullOrEmpty())
            {
                using (IEnumerator<FolderClass> folder = Folders.GetEnumerator())
                    while (folder.MoveNext())
                        folder.Current.Subscribe();
            }
        }

        /// <summary>
        /// Acts only on IsSelected changes, pushing the value to direct children through
        /// SetIsSelected. Each child's own PropertyChanged then carries it one level further if
        /// that child is subscribed.
        /// </summary>
        private static void OnFolderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FolderClass fc = sender as FolderClass;
            if (fc != null)
            {
                // DontPropogate on the changed folder stops the cascade here; a child with the
                // flag set still receives the value but does not pass it on.
                if (fc.DontPropogate)
                {
                    return;
                }
                string propertyChanged = e.PropertyName;
                if (propertyChanged == "IsSelected")
                {
                    AsyncObservableCollection<FolderClass> folders = fc.Folders;
                    if (folders != null)
                    {
                        using (IEnumerator<FolderClass> folder = folders.GetEnumerator())
                            while (folder.MoveNext())
                                folder.Current.SetIsSelected(fc.IsSelected);
                    }
                }
            }
        }

        #endregion IsSelected Event : When the folder is Selected for Monitoring then it is Subscribed for any changes in the Folder

        #region Clone & DeepCopy code

        /// <summary>
        /// Rebuilds the tree with the copy constructor and recursion, so the copies share no nodes
        /// with the source, and IsSelected is not carried over. Input failing IsNullOrEmpty gives a
        /// new empty list, never null.
        /// </summary>
        public static IList<FolderClass> Clone(IList<FolderClass> collection)
        {
            if (!collection.IsNullOrEmpty())
            {
                List<FolderClass> newList = new List<FolderClass>();
                using (IEnumerator<FolderClass> e = collection.GetEnumerator())
                    while (e.MoveNext())
                    {
                        FolderClass fc = e.Current;
                        FolderClass fc1 = new FolderClass(fc);
                        IList<FolderClass> folders = Clone(fc.Folders);
                        // Children are assigned only when there are some; otherwise the copy keeps
                        // the empty collection from its field initializer.
                        if (!folders.IsNullOrEmpty())
                            fc1.Folders = folders.ToCollection();
                        newList.Add(fc1);
                    }

                return newList;
            }

            return new List<FolderClass>();
        }

        /// <summary>
        /// Counts this node plus all descendants: a leaf gives 1, and A with children B (holding C)
        /// and D gives 1 + (2 + 1) = 4.
        /// </summary>
        public int GetChildrenCount()
        {
            int foldersCount = 0;
            if (!_folders.IsNullOrEmpty())
                foldersCount = _folders.Sum(folder => folder.GetChildrenCount());

            return foldersCount + 1;
        }

        public bool DontPropogate { get; set; }

        /// <summary>
        /// Uses the same pre-order as the instance Flatten, but returns null rather than an empty
        /// list for input failing IsNullOrEmpty, which is why the recursive result is null-checked.
        /// </summary>
        public static List<FolderClass> Flatten(IList<FolderClass> flattenedList)
        {
            if (!flattenedList.IsNullOrEmpty())
            {
                List<FolderClass> newList = new List<FolderClass>();
                using (IEnumerator<FolderClass> e = flattenedList.GetEnumerator())
                    while (e.MoveNext())
                    {
                        FolderClass fc = e.Current;
                        newList.Add(fc);
                        List<FolderClass> children = Flatten(fc.Folders);
                        if (children != null)
                        {
                            newList.AddRange(children);
                        }
                    }

                return newList;
            }

            return null;
        }

        #endregion Clone & DeepCopy code

        // The View's names of the same values
        public AsyncObservableCollection<FolderClass> FolderClasses { get { return Folders; } }

        public AsyncObservableCollection<FolderClass> subFolders { get { return Folders; } }

        public int folderItemCount { get { return Count; } }

        public string folderName { get { return FolderName; } }

        public string folderPath { get { return FolderPath; } }

        /// <summary>
        /// Goes through IsSentFolder, so it obeys the same Regular/Sent restriction.
        /// </summary>
        public bool isSent { get { return IsSentFolder; } set { IsSentFolder = value; } }

        /// <summary>Whether the folder came since the folders were last listed.</summary>
        public bool IsNew { get; set; }

        public string Path()
        {
            return FolderPath;
        }

        /// <summary>The folder's key in the data service (its entry id).</summary>
        public string ServiceFacade()
        {
            return EntryId;
        }
    }
}
