// The Outlook data the ILiveOutlook class gathers for the rest of the program: the profile's stores and folders, the
// folder indexes and the sent folders. Its callers name it only through MethodTokenStoreService; person records come
// from the data layer (InboxObjects' ILiveData) when one is set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Interop.Redemption;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Virtuallization.Core;

namespace TalvaFen.Teleporter
{
    internal sealed partial class OutlookDataService
    {
        internal static readonly OutlookDataService Instance = new OutlookDataService();

        private readonly Dictionary<string, int> folderIndexes = new Dictionary<string, int>();

        internal ObservableCollection<StoreClass> Stores { get; set; } = new ObservableCollection<StoreClass>();

        internal ObservableCollection<FolderClass> Folders { get; set; } = new ObservableCollection<FolderClass>();

        internal List<string> SentFolders { get; set; } = new List<string>();

        internal int GetMailBoxDetails(string entryId, FolderType folderType, string storeId)
        {
            if (index != null)
            {
                return GetMailBoxDetails(entryId, folderType, 0);
            }
            lock (folderIndexes)
            {
                if (!folderIndexes.TryGetValue(entryId, out int index))
                {
                    folderIndexes[entryId] = index = folderIndexes.Count + 1;
                }
                return index;
            }
        }

        internal string GetStoreId(string folderEntryId) => GetFolder(folderEntryId)?.StoreId;

        internal FolderClass GetFolder(string entryId) => Folders.FirstOrDefault(f => f.EntryId == entryId);

        internal bool IsSentFolder(string entryId) => GetFolder(entryId)?.FolderType == FolderType.SentItems;

        internal PersonInfoRecord GetPersonInfoRecord(string email)
        {
            lock (indexLock)
            {
                if (index != null)
                {
                    return people.TryGetValue(email ?? string.Empty, out PersonInfoRecord person) ? person : null;
                }
            }
            return InboxObjects.Instance.LiveData?.GetPersonInfoRecord(email);
        }

        // What the View (009's view model) reads and writes through the data service.

        internal ObservableCollection<StoreClass> GetAllStores() => Stores;

        /// <summary>Each store's top folders (the choosers' trees show the folders under them; Folders lists them all).</summary>
        internal ObservableCollection<FolderClass> GetAllRootFolders() => new ObservableCollection<FolderClass>(Stores.SelectMany(s => s.Folders).Where(f => !string.IsNullOrWhiteSpace(f.EntryId)));

        internal ObservableCollection<FolderClass> GetFolderClasses() => Folders;

        internal FolderClass GetSentFolder(string path) => (FolderClass.Flatten(Folders) ?? new List<FolderClass>()).FirstOrDefault(f => f.FolderPath == path);

        /// <summary>Keeps the folder (by its entry id) among the sent folders, or drops it.</summary>
        internal void SetSentFolderData(string path, string entryId)
        {
            FolderClass folder = GetSentFolder(path);
            SentFolders.Remove(entryId);
            if (folder != null && folder.IsSentFolder)
            {
                SentFolders.Add(entryId);
            }
        }

        /// <summary>The user's own addresses: those of the profile's accounts, as its accounts cache keeps them.</summary>
        internal AsyncObservableCollection<string> ListEmails => new AsyncObservableCollection<string>(
            (InboxObjects.Instance.OutlookEngine?.GetAssociatedEmailAddresses() ?? new List<OutlookEmailAccounts>()).Select(a => a.EmailAddress));

        /// <summary>
        /// Keeps the user's own addresses as the View's e-mails window leaves them, in the profile's accounts cache that
        /// ListEmails reads: an account whose address is gone is dropped, an address added becomes an account of its own.
        /// </summary>
        internal void KeepEmails(IList<string> emails)
        {
            ILiveOutlook outlook = InboxObjects.Instance.OutlookEngine;
            if (outlook == null)
            {
                return;
            }
            List<OutlookEmailAccounts> accounts = outlook.GetAssociatedEmailAddresses();
            accounts.RemoveAll(a => !emails.Contains(a.EmailAddress, StringComparer.OrdinalIgnoreCase));
            foreach (string email in emails.Where(e => !accounts.Any(a => string.Equals(a.EmailAddress, e, StringComparison.OrdinalIgnoreCase))))
            {
                accounts.Add(new OutlookEmailAccounts(email, string.Empty, email, string.Empty, 0, accounts.Count == 0, true));
            }
            TalvaFen.Utilities.Utility.Instance.SaveEmailsToCache(outlook.CurrentProfileName, accounts);
        }

        internal ContactItem GetContactByEmail(string email) => InboxObjects.Instance.LiveData?.GetContactRecord(email);

        /// <summary>The name the index knows for the address (null when it knows none).</summary>
        internal string GetDisplayName(string email, bool preferKnown) => GetPersonInfoRecord(email)?.FullName;

        internal void SaveProfilePicture(string email, byte[] picture)
        {
            if (picture != null)
            {
                TalvaFen.Utilities.Utility.Instance.SetPicture(email, "user", new System.IO.MemoryStream(picture));
            }
        }

        /// <summary>Forgets the folder indexes and the sent folders (the View's "clear all").</summary>
        internal void Clear()
        {
            lock (folderIndexes)
            {
                folderIndexes.Clear();
            }
            SentFolders.Clear();
        }

        internal string GetProfileUrl(string email, bool preferKnown) => GetPersonInfoRecord(email)?.website;

        // The View's mail, as Outlook's search folders give it (all of each store's mail, each made whole, filtered here).
        private static List<OutlookMailRecord> Mails(Func<OutlookMailRecord, bool> keep)
        {
            var outlook = InboxObjects.Instance.OutlookEngine as CMAPIUtils;
            if (outlook == null)
            {
                return new List<OutlookMailRecord>();
            }
            return outlook.SearchAllMail().SelectMany(folder => folder.Items.Cast<RDOMail>()).Select(Whole)
                .Where(mail => mail != null && keep(mail)).OrderByDescending(mail => mail.ReceivedTime).ToList();
        }

        /// <summary>
        /// The mail's light record (CMAPIUtils.LoadAssistant: sender, subject, dates) with what it leaves
        /// out, read from the same item: the recipients, the body and its links, and the attachments, each at the position
        /// that SaveAttachment counts (every attachment counts; one with a content id is inline, and SaveAttachment does not
        /// save it). Null where the light record could not be made.
        /// </summary>
        private static OutlookMailRecord Whole(RDOMail item)
        {
            OutlookMailRecord mail = CMAPIUtils.LoadAssistant(item);
            if (mail == null)
            {
                return null;
            }
            List<RDORecipient> recipients = item.Recipients.Cast<RDORecipient>().ToList();
            Func<int, List<KeyValuePair<string, string>>> ofType = type => recipients.Where(r => r.Type == type)
                .Select(r => new KeyValuePair<string, string>(r.Fields[(MAPITags)0x39FE001F] is string smtp && smtp.Length > 0 ? smtp : r.Address, r.Name)).ToList();
            List<OutlookAttachmentRecord> attachments = item.Attachments.Cast<RDOAttachment>()
                .Select((a, position) => string.IsNullOrEmpty(a.Fields[(MAPITags)0x3712001F] as string) ? new OutlookAttachmentRecord(a.FileName, a.Size, position) : null)
                .Where(a => a != null).ToList();
            string body = item.Body ?? string.Empty;
            List<string> links = TalvaFen.Utilities.Utility.Instance.GetLinks(body) ?? new List<string>();
            return new OutlookMailRecord(mail.IsTemporary, mail.EntryId, mail.ConversationId, mail.StoreId, mail.FolderIndex, new KeyValuePair<string, string>(mail.FromName, mail.FromEmail),
                ofType(1), ofType(2), ofType(3), mail.Subject, body, mail.Headers, attachments, links, attachments.Count > 0, links.Count > 0, mail.MailFlag, mail.ReceivedTime, mail.SentTime, mail.Importance);
        }

        private static bool Involves(OutlookMailRecord mail, string email) =>
            string.Equals(mail.FromEmail, email, StringComparison.OrdinalIgnoreCase) || mail.ToAddresses.ContainsKey(email) || mail.CcAddresses.ContainsKey(email);

        private static bool Holds(string text, string keyword) => !string.IsNullOrEmpty(text) && text.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0;

        private static IEnumerable<AttachmentItem> AttachmentsOf(IEnumerable<OutlookMailRecord> mails) =>
            mails.SelectMany(mail => (mail.Attachments ?? new List<OutlookAttachmentRecord>()).Select(a => new AttachmentItem(a.FileName, a.Size, a.Position, mail)));

        private static IEnumerable<LinkItem> LinksOf(IEnumerable<OutlookMailRecord> mails) =>
            mails.SelectMany(mail => (mail.Links ?? new List<string>()).Select(url => new LinkItem(mail.FolderIndex, mail.EntryId, mail.ConversationId, mail.StoreId, mail.Importance,
                url, new KeyValuePair<string, string>(mail.FromEmail, mail.FromName), mail.Subject, mail.ToAddresses, mail.CcAddresses, mail.BccAddresses, mail.ReceivedTime)));

        private static VirtualCollection<T> Collection<T>(IEnumerable<T> items) => new VirtualCollection<T>(new ListProvider<T>(items.ToList()));

        /// <summary>The person's mails (from, to or copied to the address), their attachments and links.</summary>
        internal void GetPersonItems(string email, filter filter, ref VirtualCollection<OutlookMailRecord> mails, ref VirtualCollection<AttachmentItem> attachments,
            ref VirtualCollection<LinkItem> links, System.Threading.CancellationToken token, int pageSize)
        {
            List<OutlookMailRecord> found = Mails(mail => Involves(mail, email));
            mails = Collection(found);
            attachments = Collection(AttachmentsOf(found));
            links = Collection(LinksOf(found));
        }

        internal void GetItemCounts(string email, bool all, ref long mails, ref long attachments, ref long links)
        {
            List<OutlookMailRecord> found = Mails(mail => Involves(mail, email));
            mails = found.Count;
            attachments = found.Sum(mail => mail.Attachments.Count);
            links = found.Sum(mail => mail.Links.Count);
        }

        internal void GetMails(string email, ref List<OutlookMailRecord> mails)
        {
            mails = Mails(mail => Involves(mail, email));
        }

        /// <summary>The mails whose subject (first) or body (second) holds the filter's keyword, and the attachments so named.</summary>
        internal void SearchMails(filter filter, ref VirtualCollection<OutlookMailRecord> subjectMails, ref VirtualCollection<OutlookMailRecord> bodyMails,
            ref VirtualCollection<AttachmentItem> attachments)
        {
            SearchPersonMails(filter, null, filter.Keyword, ref subjectMails, ref bodyMails, ref attachments);
        }

        /// <summary>The same within the person's mails (all mails for no person).</summary>
        internal void SearchPersonMails(filter filter, string email, string keyword, ref VirtualCollection<OutlookMailRecord> subjectMails,
            ref VirtualCollection<OutlookMailRecord> bodyMails, ref VirtualCollection<AttachmentItem> attachments)
        {
            List<OutlookMailRecord> found = Mails(mail => string.IsNullOrEmpty(email) || Involves(mail, email));
            subjectMails = Collection(found.Where(mail => Holds(mail.Subject, keyword)));
            bodyMails = Collection(found.Where(mail => !Holds(mail.Subject, keyword) && Holds(mail.Body, keyword)));
            attachments = Collection(AttachmentsOf(found).Where(a => Holds(a.FileName, keyword)));
        }

        internal void SearchPersonAttachments(filter filter, string email, string keyword, ref VirtualCollection<AttachmentItem> attachments)
        {
            attachments = Collection(AttachmentsOf(Mails(mail => string.IsNullOrEmpty(email) || Involves(mail, email))).Where(a => Holds(a.FileName, keyword)));
        }

        /// <summary>The addresses of the mails that hold the text: their senders, their recipients, and the people the index suggests for it.</summary>
        internal void SearchPeople(string text, ref List<string> senders, ref List<string> recipients, ref List<string> others)
        {
            List<OutlookMailRecord> found = Mails(mail => Holds(mail.Subject, text) || Holds(mail.Body, text) || Holds(mail.FromName, text) || Holds(mail.FromEmail, text));
            senders = found.Select(mail => mail.FromEmail).Where(a => !string.IsNullOrEmpty(a)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            List<string> known = senders;
            recipients = found.SelectMany(mail => mail.ToAddresses.Concat(mail.CcAddresses)).Select(r => r.Key).Where(a => !string.IsNullOrEmpty(a))
                .Distinct(StringComparer.OrdinalIgnoreCase).Where(a => !known.Contains(a, StringComparer.OrdinalIgnoreCase)).ToList();
            List<string> seen = senders.Concat(recipients).ToList();
            IEnumerable<PersonInfoRecord> suggested = InboxObjects.Instance.LiveData?.GetPeopleAutoSuggestions(text) ?? new PersonInfoRecord[0];
            others = suggested.Select(p => p.email).Where(a => !string.IsNullOrEmpty(a) && !seen.Contains(a, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        /// <summary>
        /// The people of the person's mails (direct: who shares the mails) or of the person's domain (the others the index knows there).
        /// </summary>
        internal List<PersonInfoRecord> GetRelatedPeople(string email, bool direct)
        {
            var data = InboxObjects.Instance.LiveData;
            List<string> shared = Mails(mail => Involves(mail, email))
                .SelectMany(mail => mail.ToAddresses.Concat(mail.CcAddresses).Select(r => r.Key).Concat(new[] { mail.FromEmail }))
                .Where(a => !string.IsNullOrEmpty(a) && !string.Equals(a, email, StringComparison.OrdinalIgnoreCase) && (data == null || !data.IsThisMe(a)))
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            IEnumerable<string> addresses = shared;
            if (!direct)
            {
                string domain = email.Contains("@") ? email.Substring(email.IndexOf('@') + 1) : email;
                IEnumerable<PersonInfoRecord> sameDomain = data?.GetPeopleAutoSuggestions(domain) ?? new PersonInfoRecord[0];
                addresses = sameDomain.Select(p => p.email).Where(a => !string.IsNullOrEmpty(a) && !string.Equals(a, email, StringComparison.OrdinalIgnoreCase)
                    && !shared.Contains(a, StringComparer.OrdinalIgnoreCase));
            }
            return addresses.Select(a => GetPersonInfoRecord(a) ?? new PersonInfoRecord { Email = a }).ToList();
        }

        /// <summary>Hands a VirtualCollection the items of a list.</summary>
        private sealed class ListProvider<T> : ILiveDataProvider<T>
        {
            private readonly List<T> items;

            internal ListProvider(List<T> items)
            {
                this.items = items;
            }

            public int PageSize(object state) => 50;

            public int Count(object state) => items.Count;

            public IList<T> Fetch(int position, int count, object state) => items.Skip(position).Take(count).ToList();
        }

        /// <summary>Keeps the person's details in the index and, when asked, saves them as their contact in Outlook.</summary>
        internal bool UpdatePersonInfo(PersonInfoRecord person, bool saveToOutlook, bool overwrite)
        {
            UpdatePerson(person);
            return saveToOutlook && InboxObjects.Instance.OutlookEngine != null
                && InboxObjects.Instance.OutlookEngine.SaveTalvaFenContactToOutlookPAB(new OutlookContact(person));
        }

        // What the side pane form (ToolbarProviderSymbolLayout) reads through the data service.

        /// <summary>The mail records with the entry id (a mail that Outlook could not open).</summary>
        internal void GetMailRecords(string entryId, ref List<OutlookMailRecord> records)
        {
            records = Mails(mail => mail.EntryId == entryId);
        }

        /// <summary>The user's name, address and company as the View's licence holds them (the rank mail's sender).</summary>
        internal void GetUserDetails(ref string name, ref string email, ref string company)
        {
            TalvaFen.Data.Objects.Interfaces.ILiveController controller = InboxObjects.Instance.LiveController;
            if (controller != null)
            {
                controller.GetMainLicense(out name, out email, out company);
            }
        }
    }
}
