// Stand-in for Redemption's session and what hangs off it (address book, accounts, nicknames) over the in-memory mailbox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Interop.Redemption
{
    /// <summary>A MAPI session; it logs on when MAPIOBJECT is given the mailbox (Outlook's NameSpace.MAPIOBJECT).</summary>
    public class RDOSession
    {
        private Mailbox box;
        private RDOStores stores;

        public object MAPIOBJECT
        {
            get { return box; }
            set
            {
                box = value as Mailbox ?? throw new ArgumentException("MAPIOBJECT must be the mailbox of Outlook's NameSpace", nameof(value));
                stores = null;
            }
        }

        public bool LoggedOn => box != null;

        public string ProfileName => Mailbox.ProfileName;

        public RDOStores Stores => stores ?? (stores = new RDOStores(Mailbox));

        public RDOAddressBook AddressBook => new RDOAddressBook(Mailbox);

        public RDOAccounts Accounts => new RDOAccounts(Mailbox);

        /// <summary>Cached and connected when the profile has an Exchange mailbox, else no Exchange.</summary>
        public rdoExchangeConnectionMode ExchangeConnectionMode =>
            Mailbox.Stores.Any(s => s is RDOExchangeMailboxStore) ? rdoExchangeConnectionMode.olCachedConnectedFull : rdoExchangeConnectionMode.olNoExchange;

        internal Mailbox Mailbox => box ?? throw new COMException("MAPI_E_LOGON_FAILED", unchecked((int)0x80040111));

        public RDOMail GetMessageFromID(string EntryIDMessage, object EntryIDStore = null, object Flags = null)
        {
            if (Mailbox.Find(EntryIDMessage) is RDOMail mail && (!(EntryIDStore is string store) || store.Length == 0 || Mailbox.Same(mail.Store.StoreID, store))) return mail;
            throw new COMException("MAPI_E_NOT_FOUND", unchecked((int)0x8004010F));
        }

        public RDOFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore = null, object Flags = null)
        {
            if (Mailbox.Find(EntryIDFolder) is RDOFolder folder) return folder;
            throw new COMException("MAPI_E_NOT_FOUND", unchecked((int)0x8004010F));
        }

        /// <summary>The RDO object behind an Outlook object (an item or a folder), found through its MAPIOBJECT.</summary>
        public object GetRDOObjectFromOutlookObject(object OutlookObject, object ShareMAPIObject = null)
        {
            PropertyInfo property = OutlookObject?.GetType().GetProperty("MAPIOBJECT");
            object mapiObject = property?.GetValue(OutlookObject, null);
            return mapiObject is MapiProp ? mapiObject : throw new ArgumentException("Not an Outlook object of this mailbox", nameof(OutlookObject));
        }

        /// <summary>The autocomplete list: everyone the user has sent mail to (the recipients found in the Sent Items folders).</summary>
        public RDONicknames GetNicknames(object Store = null)
        {
            IEnumerable<RDOStore> stores = Store as RDOStore != null ? new[] { (RDOStore)Store } : Mailbox.Stores;
            var names = stores.SelectMany(s => s.GetDefaultFolder(rdoDefaultFolders.olFolderSentMail).Snapshot())
                .SelectMany(m => m.Recips()).Where(r => r.Resolved)
                .GroupBy(r => r.Address.ToLowerInvariant()).Select(g => new RDONickName(g.First().Name, g.First().Address)).ToList();
            return new RDONicknames(names);
        }

        public void Logoff()
        {
            box = null;
            stores = null;
        }
    }

    /// <summary>A fixed list, 1-based, as the address book, account and nickname lists are.</summary>
    public abstract class RDOList<T> : IEnumerable
    {
        internal readonly List<T> Items;

        internal RDOList(List<T> items) { Items = items; }

        public int Count => Items.Count;

        public virtual T this[object Index] => Items[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class RDONicknames : RDOList<RDONickName>
    {
        internal RDONicknames(List<RDONickName> names) : base(names) { }
    }

    public class RDONickName
    {
        internal RDONickName(string name, string address)
        {
            Name = name;
            SMTPAddress = address;
        }

        public string Name { get; }

        public string SMTPAddress { get; }
    }

    /// <summary>The address book: one list per contacts folder, and the global address list when the mailbox has one.</summary>
    public class RDOAddressBook
    {
        private readonly Mailbox box;

        internal RDOAddressBook(Mailbox box) { this.box = box; }

        public RDOAddressLists AddressLists(object Reload = null)
        {
            var lists = box.Stores.SelectMany(s => s.IPMRootFolder.AllFolders()).Where(f => f.DefaultItemType == 2)
                .Select(f => new RDOAddressList(box, f.Name, f)).ToList();
            lock (box.Sync)
            {
                if (box.Directory.Count > 0) lists.Add(new RDOAddressList(box, "Global Address List", null));
            }
            return new RDOAddressLists(lists);
        }

        /// <summary>The contacts of the default store.</summary>
        public RDOAddressList DefaultAddressList => new RDOAddressList(box, "Contacts", box.DefaultStore.GetDefaultFolder(rdoDefaultFolders.olFolderContacts));
    }

    public class RDOAddressLists : RDOList<RDOAddressList>
    {
        internal RDOAddressLists(List<RDOAddressList> lists) : base(lists) { }

        public override RDOAddressList this[object Index] => Index is string name ? Items.First(l => Mailbox.Same(l.Name, name)) : base[Index];
    }

    public class RDOAddressList
    {
        private readonly Mailbox box;
        private readonly RDOFolder contacts;

        internal RDOAddressList(Mailbox box, string name, RDOFolder contacts)
        {
            this.box = box;
            this.contacts = contacts;
            Name = name;
        }

        public string Name { get; }

        /// <summary>One entry per address of each contact, or the global address list's entries.</summary>
        public RDOAddressEntries AddressEntries
        {
            get
            {
                if (contacts == null)
                {
                    lock (box.Sync) return new RDOAddressEntries(box.Directory.ToList());
                }
                return new RDOAddressEntries(contacts.Snapshot().OfType<RDOContactItem>()
                    .SelectMany(c => new[] { c.Email1Address, c.Email2Address, c.Email3Address }.Where(a => a.Length > 0)
                        .Select(a => new RDOAddressEntry(box, c.FullName, a, c))).ToList());
            }
        }

        public RDOFolder GetContactsFolder() => contacts;
    }

    public class RDOAddressEntries : RDOList<RDOAddressEntry>
    {
        internal RDOAddressEntries(List<RDOAddressEntry> entries) : base(entries) { }
    }

    /// <summary>An address: a contact's address (its fields are the contact's) or an entry of the global address list.</summary>
    public class RDOAddressEntry : MapiProp
    {
        private readonly RDOContactItem contact;

        internal RDOAddressEntry(Mailbox box, string name, string address, RDOContactItem contact)
        {
            Box = box;
            this.contact = contact;
            EntryID = contact?.EntryID ?? "AE" + address;
            WriteId(Tag.DisplayName, name);
            WriteId(Tag.EmailAddress, address);
        }

        public string Name { get { return Str(Tag.DisplayName); } set { WriteId(Tag.DisplayName, value); } }
        public string Address => Str(Tag.EmailAddress);
        public string SMTPAddress => Address;
        public string Type => "SMTP";
        public string FirstName { get { return Str(Tag.GivenName); } set { WriteId(Tag.GivenName, value); } }
        public string LastName { get { return Str(Tag.Surname); } set { WriteId(Tag.Surname, value); } }
        public string JobTitle { get { return Str(Tag.Title); } set { WriteId(Tag.Title, value); } }
        public string Department { get { return Str(Tag.Department); } set { WriteId(Tag.Department, value); } }
        public string CompanyName { get { return Str(Tag.Company); } set { WriteId(Tag.Company, value); } }
        public string BusinessTelephoneNumber { get { return Str(Tag.BusinessPhone); } set { WriteId(Tag.BusinessPhone, value); } }
        public string MobileTelephoneNumber { get { return Str(Tag.MobilePhone); } set { WriteId(Tag.MobilePhone, value); } }
        public string StreetAddress { get { return Str(Tag.Street); } set { WriteId(Tag.Street, value); } }
        public string City { get { return Str(Tag.Locality); } set { WriteId(Tag.Locality, value); } }
        public string StateOrProvince { get { return Str(Tag.State); } set { WriteId(Tag.State, value); } }
        public string PostalCode { get { return Str(Tag.PostalCode); } set { WriteId(Tag.PostalCode, value); } }
        public string Country { get { return Str(Tag.Country); } set { WriteId(Tag.Country, value); } }
        public string Comments { get { return Str(Tag.Body); } set { WriteId(Tag.Body, value); } }

        /// <summary>The members of a distribution list; null, since the mailbox holds people only.</summary>
        public RDOAddressEntries Members => null;

        public RDOContactItem GetContact() => contact;

        internal override object Compute(int id)
        {
            switch (id)
            {
                case Tag.AddrType: return Type;
                case Tag.SmtpAddress: return SMTPAddress;
                case Tag.EntryId: return EntryID;
                case Tag.DisplayName: case Tag.EmailAddress: return None;
                default: return contact?.ReadId(id) ?? None;
            }
        }

        internal override void WriteId(int id, object value)
        {
            if (contact != null && id != Tag.DisplayName && id != Tag.EmailAddress) contact.WriteId(id, value);
            else base.WriteId(id, value);
        }
    }

    /// <summary>The accounts of the profile: one per store that has an address.</summary>
    public class RDOAccounts : RDOList<RDOAccount>
    {
        internal RDOAccounts(Mailbox box)
            : base(box.Stores.Where(s => !string.IsNullOrEmpty(s.SmtpAddress)).Select((s, i) => RDOAccount.Create(box, s, i + 1)).ToList())
        {
        }

        /// <summary>The accounts in the order Outlook uses them; every account sends mail and holds a store.</summary>
        public RDOAccountOrderList GetOrder(rdoAccountCategory Category) => new RDOAccountOrderList(Items);
    }

    public class RDOAccountOrderList : RDOList<RDOAccount>
    {
        internal RDOAccountOrderList(List<RDOAccount> accounts) : base(accounts) { }
    }

    public class RDOAccount
    {
        internal RDOStore Store;

        public string Name => Store.SmtpAddress;

        public int ID { get; private set; }

        public rdoAccountType AccountType => Store.AccountType;

        public bool Enabled => true;

        public string SMTPAddress => Store.SmtpAddress;

        public string UserName => Store.SmtpAddress.Split('@')[0];

        internal string Domain => Store.SmtpAddress.Contains("@") ? Store.SmtpAddress.Split('@')[1] : Store.SmtpAddress;

        internal static RDOAccount Create(Mailbox box, RDOStore store, int id)
        {
            RDOAccount account;
            switch (store.AccountType)
            {
                case rdoAccountType.atPOP3: account = new RDOPOP3Account(); break;
                case rdoAccountType.atIMAP: account = new RDOIMAPAccount(); break;
                case rdoAccountType.atHTTP: account = new RDOHTTPAccount(); break;
                case rdoAccountType.atEAS: account = new RDOEASAccount(); break;
                case rdoAccountType.atExchange: account = new RDOExchangeAccount(box); break;
                default: account = new RDOAccount(); break;
            }
            account.Store = store;
            account.ID = id;
            return account;
        }
    }

    public class RDOPOP3Account : RDOAccount
    {
        public string POP3Server => "pop." + Domain;
    }

    public class RDOIMAPAccount : RDOAccount
    {
        public string IMAPServer => "imap." + Domain;
    }

    public class RDOHTTPAccount : RDOAccount
    {
        public string ServerURL => "https://" + Domain + "/mail";
    }

    public class RDOEASAccount : RDOAccount
    {
    }

    public class RDOExchangeAccount : RDOAccount
    {
        private readonly Mailbox box;

        internal RDOExchangeAccount(Mailbox box) { this.box = box; }

        /// <summary>The mailbox owner: the address entry of the store's address.</summary>
        public RDOAddressEntry CurrentUser => box.Resolve(SMTPAddress, Store.Name);
    }
}
