// Stand-in for the MAPI store behind Redemption (RDO) and Outlook: an in-memory mailbox of stores, folders,
// items, attachments and address entries. Properties live in a bag keyed by MAPI property id, so that
// Fields[tag] and the named members read and write the same values; some are computed from the mailbox.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Interop.Redemption
{
    /// <summary>The mailbox of one profile. Outlook's NameSpace.MAPIOBJECT hands it to RDOSession.MAPIOBJECT.</summary>
    public sealed class Mailbox
    {
        internal readonly object Sync = new object();
        internal readonly List<RDOStore> StoreList = new List<RDOStore>();
        internal readonly Dictionary<string, MapiProp> Index = new Dictionary<string, MapiProp>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<RDOAddressEntry> Directory = new List<RDOAddressEntry>();
        internal event IRDOStoresEvents_StoreAddEventHandler StoreAdded;
        private int sequence;

        /// <summary>The Outlook profile that the mailbox is opened under.</summary>
        public string ProfileName { get; set; } = "Outlook";

        public IList<RDOStore> Stores { get { lock (Sync) return StoreList.ToList(); } }

        public RDOStore DefaultStore { get { lock (Sync) return StoreList.FirstOrDefault(); } }

        /// <summary>Adds a store with its default folders; the first store is the default one.</summary>
        public RDOStore AddStore(string name, string smtpAddress, TxStoreKind kind = TxStoreKind.stkPstUnicode, rdoAccountType accountType = rdoAccountType.atPOP3)
        {
            RDOStore store = kind == TxStoreKind.stkPstAnsi || kind == TxStoreKind.stkPstUnicode ? new RDOPstStore()
                : kind == TxStoreKind.stkPrimaryExchangeMailbox || kind == TxStoreKind.stkDelegateExchangeMailbox ? new RDOExchangeMailboxStore()
                : new RDOStore();
            store.Init(this, name, smtpAddress, kind, accountType);
            lock (Sync) StoreList.Add(store);
            StoreAdded?.Invoke(store);
            return store;
        }

        /// <summary>Adds an entry of the global address list (people who are no contacts).</summary>
        public RDOAddressEntry AddAddressEntry(string name, string smtpAddress)
        {
            var entry = new RDOAddressEntry(this, name, smtpAddress, null);
            lock (Sync) Directory.Add(entry);
            return entry;
        }

        internal string NewEntryId(int kind)
        {
            lock (Sync) return string.Format(CultureInfo.InvariantCulture, "00000000{0:X8}{1:X16}", kind, ++sequence);
        }

        internal void Register(MapiProp item) { lock (Sync) Index[item.EntryID] = item; }

        internal void Unregister(MapiProp item) { lock (Sync) Index.Remove(item.EntryID); }

        internal MapiProp Find(string entryId)
        {
            if (string.IsNullOrEmpty(entryId)) return null;
            lock (Sync)
            {
                if (Index.TryGetValue(entryId.Trim(), out MapiProp found)) return found;
            }
            foreach (RDOStore store in Stores)
            {
                RDOFolder folder = store.RootFolder.FindByPath(entryId);
                if (folder != null) return folder;
            }
            return null;
        }

        internal IEnumerable<RDOContactItem> Contacts()
        {
            foreach (RDOStore store in Stores)
                foreach (RDOFolder folder in store.RootFolder.AllFolders())
                    if (folder.DefaultItemType == 2)
                        foreach (RDOMail item in folder.Snapshot())
                            if (item is RDOContactItem contact) yield return contact;
        }

        /// <summary>Resolves a name or an address against the contacts and the global address list.</summary>
        internal RDOAddressEntry Resolve(string nameOrAddress, string name = null)
        {
            string key = (nameOrAddress ?? string.Empty).Trim();
            if (key.Length == 0) return null;
            foreach (RDOContactItem contact in Contacts())
            {
                foreach (string address in new[] { contact.Email1Address, contact.Email2Address, contact.Email3Address })
                    if (Same(address, key)) return new RDOAddressEntry(this, contact.FullName, address, contact);
                if (Same(contact.FullName, key) && !string.IsNullOrEmpty(contact.Email1Address))
                    return new RDOAddressEntry(this, contact.FullName, contact.Email1Address, contact);
            }
            lock (Sync)
            {
                RDOAddressEntry entry = Directory.FirstOrDefault(e => Same(e.SMTPAddress, key) || Same(e.Name, key));
                if (entry != null) return entry;
            }
            return key.Contains("@") ? new RDOAddressEntry(this, string.IsNullOrEmpty(name) ? key : name, key, null) : null;
        }

        internal static bool Same(string a, string b) => !string.IsNullOrEmpty(a) && string.Equals(a.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Base of every MAPI object: a property bag read and written through Fields and the named members.</summary>
    public abstract class MapiProp
    {
        internal static readonly object None = new object();
        internal static readonly DateTime NoDate = new DateTime(4501, 1, 1);
        internal readonly Dictionary<int, object> Props = new Dictionary<int, object>();
        internal readonly Dictionary<string, object> Named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal Mailbox Box;

        public string EntryID { get; internal set; } = string.Empty;

        public MapiFields Fields => new MapiFields(this);

        /// <summary>Values of several properties at once, in the order of the tags.</summary>
        public object[] GetProps(object PropTags)
        {
            var tags = ((System.Collections.IEnumerable)PropTags).Cast<object>().ToArray();
            return tags.Select(Read).ToArray();
        }

        internal virtual object Compute(int id) => None;

        internal object Read(object key)
        {
            if (Tag.TryId(key, out int id)) return ReadId(id);
            lock (Named) return Named.TryGetValue(Convert.ToString(key, CultureInfo.InvariantCulture), out object named) ? named : null;
        }

        internal object ReadId(int id)
        {
            object value = Compute(id);
            if (value != None) return value;
            lock (Props) return Props.TryGetValue(id, out value) ? value : null;
        }

        internal void Write(object key, object value)
        {
            if (Tag.TryId(key, out int id))
            {
                WriteId(id, value);
            }
            else
            {
                lock (Named) Named[Convert.ToString(key, CultureInfo.InvariantCulture)] = value;
            }
        }

        internal virtual void WriteId(int id, object value)
        {
            lock (Props) Props[id] = value;
        }

        internal string Str(int id)
        {
            object value = ReadId(id);
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal DateTime Date(int id) => ReadId(id) is DateTime date ? date : NoDate;
    }

    /// <summary>Fields[tag] of a MAPI object; the key is a MAPITags value, an int or a DASL property name.</summary>
    public sealed class MapiFields
    {
        private readonly MapiProp owner;

        internal MapiFields(MapiProp owner) { this.owner = owner; }

        public object this[object PropTag]
        {
            get { return owner.Read(PropTag); }
            set { owner.Write(PropTag, value); }
        }
    }

    /// <summary>The MAPI property ids (the upper 16 bits of a tag) that the stand-in computes or maps to members.</summary>
    internal static class Tag
    {
        internal const int MessageClass = 0x001A, Subject = 0x0037, ConversationIndex = 0x0071, SubmitTime = 0x0039, RepresentingName = 0x0042,
            RepresentingAddress = 0x0065, Headers = 0x007D, RecipientType = 0x0C15, SenderName = 0x0C1A, SenderAddrType = 0x0C1E,
            SenderAddress = 0x0C1F, DisplayBcc = 0x0E02, DisplayCc = 0x0E03, DisplayTo = 0x0E04, DeliveryTime = 0x0E06,
            MessageFlags = 0x0E07, MessageSize = 0x0E08, ParentEntryId = 0x0E09, HasAttach = 0x0E1B, AttachSize = 0x0E20,
            StoreEntryId = 0x0FFB, EntryId = 0x0FFF, Body = 0x1000, Html = 0x1013, MessageId = 0x1035, Hidden = 0x10F4,
            CreationTime = 0x3007, DisplayName = 0x3001, AddrType = 0x3002, EmailAddress = 0x3003, IpmSubtree = 0x35E0,
            Outbox = 0x35E2, Wastebasket = 0x35E3, SentMail = 0x35E4, FolderType = 0x3601, ContentCount = 0x3602,
            ContentUnread = 0x3603, SubFolders = 0x360A, ContainerClass = 0x3613, AttachData = 0x3701, AttachFileName = 0x3704,
            AttachMethod = 0x3705, AttachLongFileName = 0x3707, AttachContentId = 0x3712, SmtpAddress = 0x39FE,
            GivenName = 0x3A06, BusinessPhone = 0x3A08, HomePhone = 0x3A09, Surname = 0x3A11, Company = 0x3A16, Title = 0x3A17,
            Department = 0x3A18, MobilePhone = 0x3A1C, BusinessFax = 0x3A24, Country = 0x3A26, Locality = 0x3A27,
            State = 0x3A28, Street = 0x3A29, PostalCode = 0x3A2A, NickName = 0x3A4F, HomePage = 0x3A51,
            SenderSmtpAddress = 0x5D01, AttachmentHidden = 0x7FFE,
            // named contact properties (PSETID_Address ids, as DASL names carry them)
            Email1DisplayName = 0x8080, Email1Address = 0x8083, Email1OriginalDisplayName = 0x8084, Email2Address = 0x8093,
            Email3Address = 0x80A3, FileAs = 0x8005, Categories = 0x9000;

        internal const int MsgFlagRead = 0x1, MsgFlagUnsent = 0x8, MsgFlagHasAttach = 0x10;

        /// <summary>The property id of a tag (MAPITags, int) or of a DASL name (".../proptag/0x0037001F", ".../id/{guid}/8083001F").</summary>
        internal static bool TryId(object key, out int id)
        {
            id = 0;
            if (key is string name)
            {
                int slash = name.LastIndexOf('/');
                if (!name.StartsWith("http://schemas.microsoft.com/mapi/", StringComparison.OrdinalIgnoreCase) || slash < 0) return false;
                string hex = name.Substring(slash + 1);
                if (hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) hex = hex.Substring(2);
                if (!uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint tag)) return false;
                id = (int)(tag >> 16);
                return true;
            }
            if (key == null || !(key is Enum || key is int || key is uint || key is long)) return false;
            id = (int)((Convert.ToInt64(key, CultureInfo.InvariantCulture) >> 16) & 0xFFFF);
            return true;
        }
    }
}
