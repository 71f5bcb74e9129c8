// Stand-in for Redemption's folders and item collections (RDOFolder(s), RDOItems, RDOSearchFolder, restrictions,
// MAPITable) over the in-memory mailbox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Interop.Redemption
{
    public class RDOFolder : MapiProp, IRDOFolderEvents_Event, RDOFolder2
    {
        internal readonly List<RDOFolder> Children = new List<RDOFolder>();
        internal readonly List<RDOMail> Messages = new List<RDOMail>();
        internal RDOStore StoreRef;
        internal RDOFolder ParentFolder;
        internal rdoFolderKind Kind;
        private RDOItems items;

        internal RDOFolder(RDOStore store, RDOFolder parent, string name, string containerClass, rdoFolderKind kind)
        {
            Box = store.Box;
            StoreRef = store;
            ParentFolder = parent;
            Kind = kind;
            EntryID = Box.NewEntryId(2);
            WriteId(Tag.DisplayName, name);
            WriteId(Tag.ContainerClass, containerClass);
            Box.Register(this);
        }

        public string Name
        {
            get { return Str(Tag.DisplayName); }
            set { WriteId(Tag.DisplayName, value); StoreRef.RaiseFolderModified(this); }
        }

        public string StoreID => StoreRef.StoreID;

        public RDOStore Store => StoreRef;

        public object Parent => (object)ParentFolder ?? StoreRef;

        /// <summary>"\\Store name\Inbox\Sub folder", as Outlook shows it; the top folders carry the store name.</summary>
        public string FolderPath => ParentFolder?.ParentFolder == null ? @"\\" + StoreRef.Name : ParentFolder.FolderPath + @"\" + Name;

        public string FullFolderPath => FolderPath;

        public RDOFolders Folders => new RDOFolders(this);

        public virtual RDOItems Items => items ?? (items = new RDOItems(this, Snapshot));

        /// <summary>The Outlook item type of the folder's items (0 mail, 1 appointment, 2 contact, 3 task), from its container class.</summary>
        public int DefaultItemType
        {
            get
            {
                string containerClass = Str(Tag.ContainerClass);
                return containerClass.StartsWith("IPF.Appointment") ? 1 : containerClass.StartsWith("IPF.Contact") ? 2 : containerClass.StartsWith("IPF.Task") ? 3 : 0;
            }
        }

        public string DefaultMessageClass => new[] { "IPM.Note", "IPM.Appointment", "IPM.Contact", "IPM.Task" }[DefaultItemType];

        public int UnReadItemCount => Items.List().Count(m => m.UnRead);

        /// <summary>Deletes the folder, its sub folders and items.</summary>
        public void Delete()
        {
            foreach (RDOFolder folder in AllFolders().ToList()) Box.Unregister(folder);
            foreach (RDOMail mail in AllFolders().SelectMany(f => f.Snapshot()).ToList()) Box.Unregister(mail);
            lock (Box.Sync) ParentFolder?.Children.Remove(this);
            StoreRef.RaiseFolderDeleted(EntryID);
        }

        public RDOFolder MoveTo(RDOFolder DestinationFolder)
        {
            lock (Box.Sync)
            {
                ParentFolder?.Children.Remove(this);
                ParentFolder = DestinationFolder;
                DestinationFolder.Children.Add(this);
            }
            StoreRef.RaiseFolderMoved(this);
            return this;
        }

        internal RDOFolder AddChild(string name, string containerClass, rdoFolderKind kind = rdoFolderKind.fkGeneric)
        {
            RDOFolder folder = kind == rdoFolderKind.fkSearch ? new RDOSearchFolder(StoreRef, this, name) : new RDOFolder(StoreRef, this, name, containerClass, kind);
            lock (Box.Sync) Children.Add(folder);
            return folder;
        }

        internal List<RDOMail> Snapshot() { lock (Box.Sync) return Messages.ToList(); }

        internal List<RDOFolder> ChildList() { lock (Box.Sync) return Children.ToList(); }

        internal IEnumerable<RDOFolder> AllFolders() => new[] { this }.Concat(ChildList().SelectMany(f => f.AllFolders()));

        internal RDOFolder FindByPath(string path)
        {
            if (string.IsNullOrEmpty(path) || !path.StartsWith(@"\\")) return null;
            return StoreRef.IPMRootFolder.AllFolders().Concat(AllFolders()).FirstOrDefault(f => Mailbox.Same(f.FolderPath, path));
        }

        internal override object Compute(int id)
        {
            switch (id)
            {
                case Tag.EntryId: return EntryID;
                case Tag.ParentEntryId: return ParentFolder?.EntryID ?? EntryID;
                case Tag.StoreEntryId: return StoreID;
                case Tag.FolderType: return (int)Kind;
                case Tag.SubFolders: return ChildList().Count > 0;
                case Tag.ContentCount: return Items.Count;
                case Tag.ContentUnread: return UnReadItemCount;
                case Tag.Hidden: return Props.ContainsKey(Tag.Hidden) ? None : (object)false;
                default: return None;
            }
        }
    }

    /// <summary>The sub folders of a folder, 1-based; the index may also be a folder name.</summary>
    public class RDOFolders : IEnumerable
    {
        private readonly RDOFolder parent;

        internal RDOFolders(RDOFolder parent) { this.parent = parent; }

        public int Count => parent.ChildList().Count;

        public RDOFolder this[object Index]
        {
            get
            {
                List<RDOFolder> list = parent.ChildList();
                if (Index is string name)
                {
                    return list.FirstOrDefault(f => Mailbox.Same(f.Name, name)) ?? throw new COMException("MAPI_E_NOT_FOUND", unchecked((int)0x8004010F));
                }
                return list[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>Creates a sub folder; Type is a container class ("IPF.Contact") or an Outlook item type number.</summary>
        public RDOFolder Add(string Name, object Type = null)
        {
            string containerClass = Type is string text ? text : Type is int kind ? new[] { "IPF.Note", "IPF.Appointment", "IPF.Contact", "IPF.Task" }[kind] : parent.Str(Tag.ContainerClass);
            RDOFolder folder = parent.AddChild(Name, containerClass);
            parent.StoreRef.RaiseFolderCreated(folder);
            return folder;
        }

        public IEnumerator GetEnumerator() => parent.ChildList().GetEnumerator();
    }

    /// <summary>The items of a folder, 1-based, in the order they were saved.</summary>
    public class RDOItems : IRDOItemsEvents_Event, IEnumerable
    {
        private readonly RDOFolder folder;
        private readonly Func<List<RDOMail>> source;

        internal RDOItems(RDOFolder folder, Func<List<RDOMail>> source)
        {
            this.folder = folder;
            this.source = source;
        }

        public event IRDOItemsEvents_ItemAddEventHandler ItemAdd;

        public int Count => List().Count;

        public RDOMail this[object Index]
        {
            get
            {
                List<RDOMail> list = List();
                int index = Convert.ToInt32(Index);
                if (index < 1 || index > list.Count) throw new COMException("MAPI_E_NOT_FOUND", unchecked((int)0x8004010F));
                return list[index - 1];
            }
        }

        /// <summary>A new, unsaved item of the folder; Type is a message class or an Outlook item type number.</summary>
        public RDOMail Add(object Type = null)
        {
            string messageClass = Type is string text ? text : Type is int kind ? new[] { "IPM.Note", "IPM.Appointment", "IPM.Contact", "IPM.Task" }[kind] : folder.DefaultMessageClass;
            return RDOMail.Create(folder, messageClass);
        }

        public IEnumerator GetEnumerator() => List().GetEnumerator();

        internal List<RDOMail> List() => source();

        internal void RaiseItemAdd(RDOMail mail) => ItemAdd?.Invoke(mail);
    }

    /// <summary>A search folder: its items are the items of its containers that match its criteria, computed when read.</summary>
    public class RDOSearchFolder : RDOFolder
    {
        private RDOItems searchItems;

        internal RDOSearchFolder(RDOStore store, RDOFolder parent, string name)
            : base(store, parent, name, "IPF.Note", rdoFolderKind.fkSearch)
        {
        }

        public SearchCriteria SearchCriteria { get; } = new SearchCriteria();

        public IList<RDOFolder> SearchContainers { get; } = new List<RDOFolder>();

        public bool IsSearchSubfolders { get; set; }

        public bool IsRunning { get; private set; }

        public override RDOItems Items => searchItems ?? (searchItems = new RDOItems(this, Matches));

        public void Start() => IsRunning = true;

        public void Stop() => IsRunning = false;

        private List<RDOMail> Matches()
        {
            IEnumerable<RDOFolder> folders = IsSearchSubfolders ? SearchContainers.SelectMany(f => f.AllFolders()) : SearchContainers;
            return folders.Where(f => !(f is RDOSearchFolder)).Distinct()
                .SelectMany(f => f.Snapshot()).Where(m => SearchCriteria.Restriction?.Matches(m) ?? true).ToList();
        }
    }

    /// <summary>The saved searches of a store (its search folders).</summary>
    public class RDOSearches : IEnumerable
    {
        private readonly RDOStore store;

        internal RDOSearches(RDOStore store) { this.store = store; }

        public int Count => store.SearchRoot.ChildList().Count;

        public RDOSearchFolder this[object Index] => (RDOSearchFolder)store.SearchRoot.Folders[Index];

        public RDOSearchFolder AddCustom(string Name) => (RDOSearchFolder)store.SearchRoot.AddChild(Name, "IPF.Note", rdoFolderKind.fkSearch);

        public IEnumerator GetEnumerator() => store.SearchRoot.ChildList().GetEnumerator();
    }

    /// <summary>The criteria of a search folder: one restriction, whose kind SetKind chooses.</summary>
    public class SearchCriteria
    {
        internal Restriction Restriction;

        public object SetKind(rdoRestrictionKind Kind) => Restriction = Restriction.Create(Kind);

        public void Clear() => Restriction = null;
    }

    /// <summary>A MAPI restriction on item properties.</summary>
    public abstract class Restriction
    {
        internal abstract bool Matches(MapiProp item);

        internal static Restriction Create(rdoRestrictionKind kind)
        {
            switch (kind)
            {
                case rdoRestrictionKind.resAnd: return new RestrictionAnd();
                case rdoRestrictionKind.resOr: return new RestrictionOr();
                case rdoRestrictionKind.resNot: return new RestrictionNot();
                case rdoRestrictionKind.resContent: return new RestrictionContent();
                case rdoRestrictionKind.resProperty: return new RestrictionProperty();
                case rdoRestrictionKind.resBitmask: return new RestrictionBitmask();
                default: throw new ArgumentOutOfRangeException(nameof(kind));
            }
        }
    }

    public class RestrictionAnd : Restriction
    {
        internal readonly List<Restriction> Parts = new List<Restriction>();

        public int Count => Parts.Count;

        public object Add(rdoRestrictionKind Kind)
        {
            Restriction part = Create(Kind);
            Parts.Add(part);
            return part;
        }

        internal override bool Matches(MapiProp item) => Parts.All(p => p.Matches(item));
    }

    public class RestrictionOr : RestrictionAnd
    {
        internal override bool Matches(MapiProp item) => Parts.Any(p => p.Matches(item));
    }

    public class RestrictionNot : Restriction
    {
        private Restriction inner;

        public object SetKind(rdoRestrictionKind Kind) => inner = Create(Kind);

        internal override bool Matches(MapiProp item) => inner == null || !inner.Matches(item);
    }

    /// <summary>The property compares to Value with relop.</summary>
    public class RestrictionProperty : Restriction
    {
        public object ulPropTag { get; set; }

        public rdoRelOp relop { get; set; } = rdoRelOp.RELOP_EQ;

        public object Value { get; set; }

        internal override bool Matches(MapiProp item)
        {
            object actual = item.Read(ulPropTag);
            if (actual == null || Value == null) return relop == rdoRelOp.RELOP_NE ? actual != Value : actual == Value;
            int order = actual is string text ? string.Compare(text, Convert.ToString(Value), StringComparison.OrdinalIgnoreCase)
                : Comparer.Default.Compare(actual, Convert.ChangeType(Value, actual.GetType()));
            switch (relop)
            {
                case rdoRelOp.RELOP_LT: return order < 0;
                case rdoRelOp.RELOP_LE: return order <= 0;
                case rdoRelOp.RELOP_GT: return order > 0;
                case rdoRelOp.RELOP_GE: return order >= 0;
                case rdoRelOp.RELOP_NE: return order != 0;
                default: return order == 0;
            }
        }
    }

    /// <summary>The property, masked with ulMask, is zero (relBMR 0) or not zero (relBMR 1).</summary>
    public class RestrictionBitmask : Restriction
    {
        public object ulPropTag { get; set; }

        public int relBMR { get; set; }

        public int ulMask { get; set; }

        internal override bool Matches(MapiProp item)
        {
            object value = item.Read(ulPropTag);
            bool nonZero = value != null && (Convert.ToInt64(value) & ulMask) != 0;
            return relBMR == 0 ? !nonZero : nonZero;
        }
    }

    /// <summary>The string property contains lpProp (ignoring case).</summary>
    public class RestrictionContent : Restriction
    {
        public object ulPropTag { get; set; }

        public object lpProp { get; set; }

        internal override bool Matches(MapiProp item)
        {
            string text = Convert.ToString(item.Read(ulPropTag)) ?? string.Empty;
            return text.IndexOf(Convert.ToString(lpProp) ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    /// <summary>A table over the items of a folder: columns of property tags, sorted, read row by row.</summary>
    public class MAPITable
    {
        private List<RDOMail> rows = new List<RDOMail>();
        private object[] columns = new object[0];
        private int position;

        /// <summary>The object whose contents the table lists: RDOItems or RDOFolder.</summary>
        public object Item
        {
            get { return rows; }
            set
            {
                rows = value is RDOFolder folder ? folder.Items.List() : ((RDOItems)value).List();
                position = 0;
            }
        }

        /// <summary>The property tags of each row: an array of tags or one tag.</summary>
        public object Columns
        {
            get { return columns; }
            set { columns = value is IEnumerable list && !(value is string) ? list.Cast<object>().ToArray() : new[] { value }; }
        }

        public int RowCount => rows.Count;

        public void Sort(object Columns, object Descending = null)
        {
            Func<RDOMail, IComparable> key = r => r.Read(Columns) as IComparable;
            rows = (Descending is bool descending && descending ? rows.OrderByDescending(key) : rows.OrderBy(key)).ToList();
            position = 0;
        }

        public void GoToFirst() => position = 0;

        /// <summary>The values of the next row, or null after the last one.</summary>
        public object GetRow()
        {
            if (position >= rows.Count) return null;
            RDOMail row = rows[position++];
            return columns.Select(row.Read).ToArray();
        }
    }
}
