// ILiveData (001): how the View and 001 read what the indexer stored. LiveIndexer holds each member, over its readers
// and 008's picture helpers; the class that implements the interface (LiveData) hands each call to it. It stands beside
// the indexer, not on it: ILiveData names WPF's ImageSource, and a class that implements it cannot load where WPF is
// missing (Mono), where the indexer runs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Utilities;

namespace TalvaFen.Data
{
    public partial class LiveIndexer
    {
        private const uint SHGFI_ICON = 0x100, SHGFI_TYPENAME = 0x400, SHGFI_LARGEICON = 0x0, SHGFI_SMALLICON = 0x1, SHGFI_USEFILEATTRIBUTES = 0x10;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x80;

        /// <summary>
        /// The people of the index: their records with their mail per hour of the day and their ranks, by address.
        /// </summary>
        public Dictionary<string, PersonInfoRecord> LoadPeople()
        {
            Dictionary<string, PersonInfoRecord> people = LoadContacts().Where(p => !string.IsNullOrEmpty(p.email))
                .GroupBy(p => p.email, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
            foreach (PersonInfoRecord frequency in LoadMailFrequency())
            {
                PersonInfoRecord person = Person(people, frequency.AllEmailAddresses);
                Array.Copy(frequency.MailFrequency, person.MailFrequency, person.MailFrequency.Length);
            }
            foreach (KeyValuePair<string, double> rank in LoadRanks())
            {
                Person(people, rank.Key).rank = rank.Value;
            }
            return people;
        }

        /// <summary>The person of an address that the frequency or rank file holds: known, or new (the address as the frequency file keys it).</summary>
        private static PersonInfoRecord Person(Dictionary<string, PersonInfoRecord> people, string email)
        {
            PersonInfoRecord person;
            if (!people.TryGetValue(email ?? string.Empty, out person))
            {
                person = new PersonInfoRecord { email = (email ?? string.Empty).ToLowerInvariant() };
                people[person.email] = person;
            }
            person.AllEmailAddresses = person.email;
            return person;
        }

        public PersonInfoRecord GetPersonInfoRecord(string email)
        {
            PersonInfoRecord person;
            return LoadPeople().TryGetValue(email ?? string.Empty, out person) ? person : null;
        }

        public ContactItem GetContactRecord(string email)
        {
            PersonInfoRecord person = GetPersonInfoRecord(email);
            return person == null ? null : new ContactItem(person);
        }

        /// <summary>The person's place among the people of the index by rank (1 is the first); 0 for one not ranked.</summary>
        public int GetPersonRank(string email)
        {
            Dictionary<string, PersonInfoRecord> people = LoadPeople();
            PersonInfoRecord person;
            return !people.TryGetValue(email ?? string.Empty, out person) || person.rank <= 0 ? 0 : 1 + people.Values.Count(p => p.rank > person.rank);
        }

        /// <summary>The person's picture of the type the index shows for the person, else any picture kept for the address.</summary>
        public ImageSource GetPersonImage(string email, out UserPictureType pictureType)
        {
            pictureType = getUserPictureTypeFromEmail(email);
            string path = Utility.Instance.GetUserPicture(email, pictureType.ToString());
            if (string.IsNullOrEmpty(path))
            {
                Utility.Instance.getAnyUserProfilePicture(email, out path, out pictureType);
            }
            return string.IsNullOrEmpty(path) ? null : Utility.Instance.GetImageSourceFromPath(path);
        }

        /// <summary>The icon that Windows shows for a file of that name, and the name of its type.</summary>
        public ImageSource GetIcon(string fileName, IconSize iconSize, out string iconType)
        {
            var info = new SHFILEINFO();
            uint flags = SHGFI_ICON | SHGFI_TYPENAME | SHGFI_USEFILEATTRIBUTES | (iconSize == IconSize.Small ? SHGFI_SMALLICON : SHGFI_LARGEICON);
            SHGetFileInfo(fileName, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), flags);
            iconType = info.szTypeName;
            if (info.hIcon == IntPtr.Zero)
            {
                return null;
            }
            try
            {
                return Imaging.CreateBitmapSourceFromHIcon(info.hIcon, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DestroyIcon(info.hIcon);
            }
        }

        public bool IsThisMe(string email)
        {
            return GetOutlookEmailAddresses().Contains(email, StringComparer.OrdinalIgnoreCase);
        }

        public bool IsSentFolder(string entryID)
        {
            return LoadFolders().Any(f => f.FolderType == FolderType.SentItems && string.Equals(f.FolderEntryID, entryID, StringComparison.OrdinalIgnoreCase));
        }

        public bool IsSentFolder(int folderIndex)
        {
            return GetSentFolders(false).Contains(folderIndex);
        }

        /// <summary>The people whose name, address or designation holds the term, best ranked first.</summary>
        public IEnumerable<PersonInfoRecord> GetPeopleAutoSuggestions(string term)
        {
            return LoadPeople().Values.Where(p => new ContactItem(p).Matches(term)).OrderByDescending(p => p.rank).ToList();
        }

        /// <summary>The indexes of the sent folders (read from the index each time).</summary>
        public List<int> GetSentFolders(bool force)
        {
            return LoadFolders().Where(f => f.FolderType == FolderType.SentItems).Select(f => f.FolderID).ToList();
        }

        /// <summary>The user's own addresses: those of the profile's accounts.</summary>
        public AsyncObservableCollection<string> GetOutlookEmailAddresses()
        {
            ILiveOutlook outlook = InboxObjects.Instance.OutlookEngine;
            return new AsyncObservableCollection<string>(outlook == null ? new string[0] : outlook.GetAssociatedEmailAddresses().Select(a => a.EmailAddress));
        }

        /// <summary>The path of an indexed folder, as the profile's folder tree (cached by the ILiveOutlook class) names it.</summary>
        public string GetFolderPath(int folderIndex, string profileName)
        {
            string entryID;
            var stores = new ObservableCollection<StoreClass>();
            if (!GetFolderFromIndex(folderIndex, out entryID) || !Utility.LoadFoldersFromCache(profileName, ref stores))
            {
                return string.Empty;
            }
            FolderClass folder = stores.SelectMany(s => s.Flatten()).FirstOrDefault(f => string.Equals(f.EntryId, entryID, StringComparison.OrdinalIgnoreCase));
            return folder == null ? string.Empty : folder.FolderPath;
        }

        public bool HaveContacts()
        {
            Array contacts;
            return GetAllContacts(out contacts) && contacts.Length > 0;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// The index of a profile as the data layer reads it (InboxObjects.LiveData).
        /// </summary>
        public sealed class LiveData : ILiveData
        {
            private readonly LiveIndexer index;
            private readonly string profileName;

            public LiveData(LiveIndexer index, string profileName)
            {
                this.index = index;
                this.profileName = profileName;
            }

            public ImageSource GetPersonImage(string email, out UserPictureType pictureType) => index.GetPersonImage(email, out pictureType);

            public ContactItem GetContactRecord(string email) => index.GetContactRecord(email);

            public PersonInfoRecord GetPersonInfoRecord(string email) => index.GetPersonInfoRecord(email);

            public ImageSource GetIcon(string fileName, IconSize iconSize, out string iconType) => index.GetIcon(fileName, iconSize, out iconType);

            public bool IsThisMe(string email) => index.IsThisMe(email);

            public int GetPersonRank(string email) => index.GetPersonRank(email);

            public bool IsSentFolder(string entryID) => index.IsSentFolder(entryID);

            public bool IsSentFolder(int folderIndex) => index.IsSentFolder(folderIndex);

            public IEnumerable<PersonInfoRecord> GetPeopleAutoSuggestions(string term) => index.GetPeopleAutoSuggestions(term);

            public List<int> GetSentFolders(bool force) => index.GetSentFolders(force);

            public AsyncObservableCollection<string> GetOutlookEmailAddresses() => index.GetOutlookEmailAddresses();

            public string GetFolderPath(int folderIndex) => index.GetFolderPath(folderIndex, profileName);

            public bool HaveContacts() => index.HaveContacts();

            public string MakeSafe(string term) => index.EscapeSql(term);
        }
    }
}
