// Stand-in for Redemption's stores (RDOStores, RDOStore, RDOPstStore, RDOExchangeMailboxStore) over the in-memory mailbox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Interop.Redemption
{
    public class RDOStore : MapiProp, IRDOStoreEvents_Event, RDOStore2
    {
        private readonly Dictionary<rdoDefaultFolders, RDOFolder> defaults = new Dictionary<rdoDefaultFolders, RDOFolder>();
        internal string SmtpAddress;
        internal rdoAccountType AccountType;
        internal RDOFolder SearchRoot;

        public event IRDOStoreEvents_OnNewMailEventHandler OnNewMail;
        public event IRDOStoreEvents_OnMessageMoved3EventHandler OnMessageMoved3;
        public event IRDOStoreEvents_OnMessageCopiedEventHandler OnMessageCopied;
        public event IRDOStoreEvents_OnMessageCreatedExEventHandler OnMessageCreatedEx;
        public event IRDOStoreEvents_OnMessageDeletedExEventHandler OnMessageDeletedEx;
        public event IRDOStoreEvents_OnFolderCreatedEventHandler OnFolderCreated;
        public event IRDOStoreEvents_OnFolderModifiedEventHandler OnFolderModified;
        public event IRDOStoreEvents_OnFolderCopiedEventHandler OnFolderCopied;
        public event IRDOStoreEvents_OnFolderDeletedEventHandler OnFolderDeleted;
        public event IRDOStoreEvents_OnFolderMoved3EventHandler OnFolderMoved3;

        public string Name => Str(Tag.DisplayName);

        public string StoreID => EntryID;

        public TxStoreKind StoreKind { get; private set; }

        public bool Default => Box.DefaultStore == this;

        public RDOFolder RootFolder { get; private set; }

        public RDOFolder IPMRootFolder { get; private set; }

        public RDOSearches Searches => new RDOSearches(this);

        internal void Init(Mailbox box, string name, string smtpAddress, TxStoreKind kind, rdoAccountType accountType)
        {
            Box = box;
            EntryID = box.NewEntryId(1);
            WriteId(Tag.DisplayName, name);
            SmtpAddress = smtpAddress;
            StoreKind = kind;
            AccountType = accountType;
            RootFolder = new RDOFolder(this, null, "Root", null, rdoFolderKind.fkRoot);
            IPMRootFolder = RootFolder.AddChild("Top of Information Store", "IPF.Note");
            SearchRoot = RootFolder.AddChild("Finder", null);
            var names = new[]
            {
                (rdoDefaultFolders.olFolderInbox, "Inbox", "IPF.Note"), (rdoDefaultFolders.olFolderOutbox, "Outbox", "IPF.Note"),
                (rdoDefaultFolders.olFolderSentMail, "Sent Items", "IPF.Note"), (rdoDefaultFolders.olFolderDeletedItems, "Deleted Items", "IPF.Note"),
                (rdoDefaultFolders.olFolderDrafts, "Drafts", "IPF.Note"), (rdoDefaultFolders.olFolderJunk, "Junk E-mail", "IPF.Note"),
                (rdoDefaultFolders.olFolderCalendar, "Calendar", "IPF.Appointment"), (rdoDefaultFolders.olFolderContacts, "Contacts", "IPF.Contact"),
            };
            foreach (var (kindOfFolder, folderName, containerClass) in names)
            {
                defaults[kindOfFolder] = IPMRootFolder.AddChild(folderName, containerClass);
            }
        }

        public RDOFolder GetDefaultFolder(rdoDefaultFolders FolderType)
        {
            if (defaults.TryGetValue(FolderType, out RDOFolder folder)) return folder;
            throw new COMException("MAPI_E_NOT_FOUND", unchecked((int)0x8004010F));
        }

        public RDOFolder GetFolderFromID(string EntryIDFolder, object Flags = null)
        {
            return RootFolder.AllFolders().FirstOrDefault(f => Mailbox.Same(f.EntryID, EntryIDFolder))
                ?? RootFolder.FindByPath(EntryIDFolder)
                ?? throw new COMException("MAPI_E_NOT_FOUND", unchecked((int)0x8004010F));
        }

        public RDOMail GetMessageFromID(string EntryIDMessage, object Flags = null)
        {
            if (Box.Find(EntryIDMessage) is RDOMail mail && mail.Store == this) return mail;
            throw new COMException("MAPI_E_NOT_FOUND", unchecked((int)0x8004010F));
        }

        internal override object Compute(int id)
        {
            switch (id)
            {
                case Tag.EntryId: case Tag.StoreEntryId: return StoreID;
                case Tag.IpmSubtree: return IPMRootFolder.EntryID;
                case Tag.Outbox: return defaults[rdoDefaultFolders.olFolderOutbox].EntryID;
                case Tag.Wastebasket: return defaults[rdoDefaultFolders.olFolderDeletedItems].EntryID;
                case Tag.SentMail: return defaults[rdoDefaultFolders.olFolderSentMail].EntryID;
                default: return None;
            }
        }

        internal void RaiseNewMail(string entryId) => OnNewMail?.Invoke(entryId);
        internal void RaiseMessageCreated(RDOMail mail) => OnMessageCreatedEx?.Invoke(mail);
        internal void RaiseMessageMoved(RDOMail mail, RDOFolder oldFolder) => OnMessageMoved3?.Invoke(mail, oldFolder);
        internal void RaiseMessageCopied(RDOMail mail) => OnMessageCopied?.Invoke(mail);
        internal void RaiseMessageDeleted(string entryId, RDOFolder folder) => OnMessageDeletedEx?.Invoke(entryId, folder);
        internal void RaiseFolderCreated(RDOFolder folder) => OnFolderCreated?.Invoke(folder);
        internal void RaiseFolderModified(RDOFolder folder) => OnFolderModified?.Invoke(folder);
        internal void RaiseFolderCopied(RDOFolder folder) => OnFolderCopied?.Invoke(folder);
        internal void RaiseFolderDeleted(string entryId) => OnFolderDeleted?.Invoke(entryId);
        internal void RaiseFolderMoved(RDOFolder folder) => OnFolderMoved3?.Invoke(folder);
    }

    /// <summary>A personal folders (.pst) store; its file would sit in the temporary folder.</summary>
    public class RDOPstStore : RDOStore
    {
        public string PstPath => Path.Combine(Path.GetTempPath(), Name + ".pst");
    }

    /// <summary>An Exchange mailbox, kept in cached mode in an .ost file in the temporary folder.</summary>
    public class RDOExchangeMailboxStore : RDOStore
    {
        public bool IsCached => true;

        public int CachedModeFlags => 1;

        public string OstPath => Path.Combine(Path.GetTempPath(), Name + ".ost");
    }

    /// <summary>The stores of the profile, 1-based.</summary>
    public class RDOStores : IRDOStoresEvents_Event, IEnumerable
    {
        private readonly Mailbox box;

        internal RDOStores(Mailbox box)
        {
            this.box = box;
            box.StoreAdded += store => StoreAdd?.Invoke(store);
        }

        public event IRDOStoresEvents_StoreAddEventHandler StoreAdd;

        public int Count => box.Stores.Count;

        public RDOStore DefaultStore => box.DefaultStore;

        /// <summary>The store of the Exchange public folders, null when the profile has none.</summary>
        public RDOStore FindExchangePublicFoldersStore() => box.Stores.FirstOrDefault(s => s.StoreKind == TxStoreKind.stkPublicFolders);

        public RDOStore this[object Index]
        {
            get
            {
                IList<RDOStore> stores = box.Stores;
                if (Index is string key)
                {
                    return stores.FirstOrDefault(s => Mailbox.Same(s.Name, key) || Mailbox.Same(s.StoreID, key))
                        ?? throw new COMException("MAPI_E_NOT_FOUND", unchecked((int)0x8004010F));
                }
                return stores[Convert.ToInt32(Index) - 1];
            }
        }

        public IEnumerator GetEnumerator() => box.Stores.GetEnumerator();
    }
}
