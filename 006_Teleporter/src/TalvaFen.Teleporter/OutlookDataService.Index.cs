// The data service as the indexer thread (OutlookIndexerThread) writes through it: the index of the current profile
// (002's LiveIndexer, its three SQLite files), opened when indexing begins, and the people it knows, read from the
// index and updated by each mail, contact and rank, written back at once or, while a pass runs, in batches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TalvaFen.Data;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.Utilities;

namespace TalvaFen.Teleporter
{
    internal sealed partial class OutlookDataService
    {
        private readonly object indexLock = new object();
        private readonly HashSet<PersonInfoRecord> changedPeople = new HashSet<PersonInfoRecord>();
        private readonly Dictionary<string, string> pendingMails = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, PersonInfoRecord> people;
        private LiveIndexer index;
        private bool indexing;

        /// <summary>
        /// The index of the current profile (the ILiveOutlook class's CurrentProfileName), opened with the people it
        /// holds on first use; null while it cannot be opened.
        /// </summary>
        internal LiveIndexer Index
        {
            get
            {
                lock (indexLock)
                {
                    if (index == null)
                    {
                        string profile = InboxObjects.Instance.OutlookEngine?.CurrentProfileName ?? string.Empty;
                        Directory.CreateDirectory(Utility.GetStorageDirectory(profile));
                        var opened = new LiveIndexer();
                        if (opened.Initialize(profile))
                        {
                            index = opened;
                            LoadPeople();
                            SetDataInterface(profile);
                        }
                    }
                    return index;
                }
            }
        }

        /// <summary>Whether the index can be written (it is opened when it was not).</summary>
        internal bool IsReady => Index != null;

        /// <summary>
        /// A pass of the indexer runs: the index is opened and the people it changes are written in batches (when
        /// <see cref="LoadAssistant"/> is called); once it ends they are written.
        /// </summary>
        internal bool Indexing
        {
            get { return indexing; }
            set
            {
                indexing = value && Index != null;
                if (!value)
                {
                    LoadAssistant();
                }
            }
        }

        /// <summary>What waits to be written or indexed again: the people changed, the mails of which only the headers were there.</summary>
        internal int PendingRecords
        {
            get { lock (indexLock) return changedPeople.Count + pendingMails.Count; }
        }

        /// <summary>The mails of which only the headers were there when they were indexed (entry id, folder entry id).</summary>
        internal Dictionary<string, string> GetPendingMails()
        {
            lock (indexLock) return new Dictionary<string, string>(pendingMails, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>The mail is being indexed again: it is no longer pending.</summary>
        internal void SetIndexedMail(string folderEntryId, string entryId)
        {
            lock (indexLock) pendingMails.Remove(entryId);
        }

        /// <summary>Writes the changed people: their details, their mail per hour of the day and their ranks.</summary>
        internal void LoadAssistant()
        {
            lock (indexLock)
            {
                if (index == null || changedPeople.Count == 0)
                {
                    return;
                }
                List<PersonInfoRecord> list = changedPeople.ToList();
                changedPeople.Clear();
                List<PersonInfoRecord> mailed = list.Where(p => p.MailFrequency.Any(n => n > 0)).ToList();
                mailed.ForEach(p => p.IsChanged = true);
                index.FlushMailFrequencies(mailed);
                index.FlushContacts(list, null);
                foreach (PersonInfoRecord person in list.Where(p => p.rank != 0))
                {
                    index.SetRank(person.email, person.rank);
                }
            }
        }

        /// <summary>The indexer stopped indexing a folder: what it gathered is written.</summary>
        internal void FreeBookmark() => LoadAssistant();

        /// <summary>A pass ended: the changed people are written, and after the first pass the files are compacted.</summary>
        internal void CompletePass(bool firstPass)
        {
            LoadAssistant();
            if (firstPass)
            {
                Index?.Compact();
            }
        }

        /// <summary>The indexer thread ends: the changed people are written and the index is closed (opened again on next use).</summary>
        internal void Close()
        {
            LoadAssistant();
            lock (indexLock)
            {
                SetDataInterface(null);
                index?.Terminate();
                index = null;
                people = null;
                pendingMails.Clear();
            }
        }

        /// <summary>The folders to index (those ticked in the View's chooser), as a copy that the folder walk may change meanwhile, or as they are.</summary>
        internal IList<FolderClass> GetFolderClasses(bool copy)
        {
            IList<FolderClass> ticked = Folders.Where(f => f.IsSelected).ToList();
            return copy ? FolderClass.Clone(ticked) : ticked;
        }

        /// <summary>The ticks of the folders to index are kept in the profile's folder cache, which the folder walk reads at the next start.</summary>
        internal void KeepFolderSelection() => Utility.SaveFoldersToCache(InboxObjects.Instance.OutlookEngine?.CurrentProfileName ?? string.Empty, Stores);

        internal bool IsIndexedFolder(string entryId) => GetFolderIndex(entryId) != 0;

        /// <summary>The index of the folder (0 while the index does not hold it).</summary>
        internal int GetFolderIndex(string entryId)
        {
            return Index?.LoadFolders().FirstOrDefault(f => string.Equals(f.FolderEntryID, entryId, StringComparison.OrdinalIgnoreCase))?.FolderID ?? 0;
        }

        /// <summary>Adds the folder to the index (or finds it there) with its type and item count; its index.</summary>
        internal int GetMailBoxDetails(string entryId, FolderType folderType, int itemCount)
        {
            LiveIndexer opened = Index;
            if (opened == null)
            {
                return 0;
            }
            int folderIndex = opened.AddFolderToIndex(entryId, folderType, itemCount);
            opened.UpdateFolderAtIndex(entryId, folderType, itemCount);
            return folderIndex;
        }

        /// <summary>The entry ids of the folder's indexed mails: whole ones, and those of which only the headers were there.</summary>
        internal void GetIndexedMails(int folderIndex, ref List<string> complete, ref List<string> headersOnly)
        {
            complete = new List<string>();
            headersOnly = new List<string>();
            Index?.GetFolderMails(folderIndex, out complete, out headersOnly);
        }

        /// <summary>A folder that indexing leaves out: one that the folder walk did not take (deleted items, junk, feeds ...) or that is not ticked.</summary>
        internal bool IsSkippedFolder(string entryId) => GetFolder(entryId)?.IsSelected != true;

        /// <summary>
        /// Indexes a mail: its row, and, the first time, the people it shows: the recipients of a sent mail (mail out,
        /// contacted dates), else its sender (mail in, received dates, hour of the day) and the other recipients.
        /// </summary>
        internal void IndexMail(OutlookMailRecord mail, FolderType folderType, bool sentFolder)
        {
            LiveIndexer opened = Index;
            if (opened == null)
            {
                return;
            }
            lock (indexLock)
            {
                pendingMails.Remove(mail.EntryId);
                if (mail.IsTemporary && opened.GetFolderFromIndex(mail.FolderIndex, out string folderEntryId))
                {
                    pendingMails[mail.EntryId] = folderEntryId;
                }
                // The indexer's records hold the sender as (address, name).
                var sender = new KeyValuePair<string, string>(mail.FromName, mail.FromEmail);
                if (!opened.SaveMail(mail, sender, sentFolder))
                {
                    return;
                }
                IEnumerable<KeyValuePair<string, string>> recipients = (mail.ToAddresses ?? new List<KeyValuePair<string, string>>())
                    .Concat(mail.CcAddresses ?? new List<KeyValuePair<string, string>>());
                if (sentFolder)
                {
                    foreach (PersonInfoRecord person in recipients.Concat(mail.BccAddresses ?? new List<KeyValuePair<string, string>>()).Select(Meet).Where(p => p != null))
                    {
                        person.outMailCount++;
                        Dates(ref person.firstContactedDate, ref person.lastContactedDate, mail.SentTime);
                    }
                }
                else
                {
                    PersonInfoRecord from = Meet(sender);
                    if (from != null)
                    {
                        from.inMailCount++;
                        Dates(ref from.firstContactRecievedDate, ref from.lastContactRecievedDate, mail.ReceivedTime);
                        from.MailFrequency[new DateTime(mail.ReceivedTime).Hour]++;
                    }
                    foreach (PersonInfoRecord person in recipients.Select(Meet).Where(p => p != null && p != from))
                    {
                        person.referencedMailCount++;
                    }
                }
            }
            if (!indexing)
            {
                LoadAssistant();
            }
        }

        /// <summary>The person's details (from an Outlook contact, a rank): kept, and written at once unless a pass runs.</summary>
        internal void UpdatePerson(PersonInfoRecord person)
        {
            if (Index == null || string.IsNullOrEmpty(person?.email))
            {
                return;
            }
            lock (indexLock)
            {
                if (people.TryGetValue(person.email, out PersonInfoRecord known) && known != person)
                {
                    changedPeople.Remove(known);
                }
                people[person.email] = person;
                changedPeople.Add(person);
            }
            if (!indexing)
            {
                LoadAssistant();
            }
        }

        /// <summary>Sets the person's rank (a person the index does not know yet is met by the address).</summary>
        internal void SetRank(string email, double rank)
        {
            if (Index == null)
            {
                return;
            }
            lock (indexLock)
            {
                PersonInfoRecord person = Meet(new KeyValuePair<string, string>(email, email));
                if (person != null)
                {
                    person.rank = rank;
                }
            }
        }

        /// <summary>The first rank of a contact that no mail ranked: one of the address book's contacts.</summary>
        internal double GetInitialRank(int contactCount) => 1.0 / Math.Max(1, contactCount);

        /// <summary>A page of the indexed mails (of the sent folders only, for FolderType.SentItems).</summary>
        internal List<OutlookMailRecord> GetMails(int offset, int count, FolderType kind) => Index?.LoadMails(offset, count, kind == FolderType.SentItems) ?? new List<OutlookMailRecord>();

        /// <summary>The time the ranking looks back over: from the first sent mail until now.</summary>
        internal void GetSentTimeSpan(ref long first, ref long now)
        {
            now = DateTime.Now.Ticks;
            if (Index == null || !index.GetMailTimeSpan(0, out first, out long last))
            {
                first = now;
            }
        }

        /// <summary>The days between the folder's first and last sent mail.</summary>
        internal void GetFolderTimeSpan(int folderIndex, ref long days)
        {
            days = Index != null && index.GetMailTimeSpan(folderIndex, out long first, out long last) ? TimeSpan.FromTicks(last - first).Days : 0;
        }

        /// <summary>Keeps the person's picture (from an Outlook contact or the picture service) and shows it unless another one was chosen; its file.</summary>
        internal string SavePicture(string email, UserPictureType type, MemoryStream picture, bool byForce)
        {
            string path = Utility.Instance.SetPicture(email, type.ToString(), picture);
            Index?.SetDisplayPictureType(email, type, byForce);
            return path;
        }

        private void LoadPeople()
        {
            people = index.LoadPeople();
        }

        /// <summary>The person of an (address, name) pair, known or new, marked as changed; null for no address.</summary>
        private PersonInfoRecord Meet(KeyValuePair<string, string> address)
        {
            string email = address.Key?.Trim();
            if (string.IsNullOrEmpty(email) || !email.Contains("@"))
            {
                return null;
            }
            if (!people.TryGetValue(email, out PersonInfoRecord person))
            {
                string name = address.Value?.Trim();
                person = new PersonInfoRecord { email = email.ToLowerInvariant(), fullName = string.IsNullOrEmpty(name) || name == email ? null : name };
                people[email] = person;
            }
            person.AllEmailAddresses = person.email;
            changedPeople.Add(person);
            return person;
        }

        /// <summary>
        /// Hands the open index to the data layer (InboxObjects.LiveData) as the profile's, or takes it back (null). Where WPF
        /// is missing (Mono) the data interface cannot load: the index goes on without it.
        /// </summary>
        private void SetDataInterface(string profile)
        {
            try
            {
                InboxObjects.Instance.SetDataInterface(profile == null ? null : DataInterface(profile));
            }
            catch (TypeLoadException e)
            {
                LoggingHelper.Instance.Warn("The data interface needs WPF, which is missing here", e);
            }
        }

        private ILiveData DataInterface(string profile) => new LiveIndexer.LiveData(index, profile);

        private static void Dates(ref long first, ref long last, long time)
        {
            if (time <= 0)
            {
                return;
            }
            time = new DateTimeOffset(new DateTime(time)).ToUnixTimeSeconds();
            first = first == 0 ? time : Math.Min(first, time);
            last = Math.Max(last, time);
        }
    }
}
