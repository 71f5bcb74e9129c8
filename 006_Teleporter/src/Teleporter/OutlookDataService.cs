// The Outlook data the ILiveOutlook class gathers for the rest of the program: the profile's stores and folders, the
// folder indexes and the sent folders. Its callers name it only through MethodTokenStoreService; person records come
// from the data layer (InboxObjects' ILiveData) when one is set.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.Teleporter
{
    internal sealed class OutlookDataService
    {
        internal static readonly OutlookDataService Instance = new OutlookDataService();

        private readonly Dictionary<string, int> folderIndexes = new Dictionary<string, int>();

        internal ObservableCollection<StoreClass> Stores { get; set; } = new ObservableCollection<StoreClass>();

        internal ObservableCollection<FolderClass> Folders { get; set; } = new ObservableCollection<FolderClass>();

        internal List<string> SentFolders { get; set; } = new List<string>();

        internal int GetMailBoxDetails(string entryId, FolderType folderType, string storeId)
        {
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

        internal bool IsSentFolder(string entryId) => SentFolders.Contains(entryId);

        internal PersonInfoRecord GetPersonInfoRecord(string email) => InboxObjects.Instance.LiveData?.GetPersonInfoRecord(email);

        // What the View (009's view model) reads and writes through the data service.

        internal ObservableCollection<StoreClass> GetAllStores() => Stores;

        internal ObservableCollection<FolderClass> GetAllRootFolders() => Folders;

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

        internal AsyncObservableCollection<string> ListEmails => InboxObjects.Instance.LiveData?.GetOutlookEmailAddresses() ?? new AsyncObservableCollection<string>();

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

        /// <summary>Saves the person's details as their contact in Outlook.</summary>
        internal bool UpdatePersonInfo(PersonInfoRecord person, bool saveToOutlook, bool overwrite)
        {
            return saveToOutlook && InboxObjects.Instance.OutlookEngine != null
                && InboxObjects.Instance.OutlookEngine.SaveTalvaFenContactToOutlookPAB(new OutlookContact(person));
        }
    }
}
