// The Outlook data the ILiveOutlook class gathers for the rest of the program: the profile's stores and folders, the
// folder indexes and the sent folders. Its callers name it only through MethodTokenStoreService; person records come
// from the data layer (InboxObjects' ILiveData) when one is set.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalvaFen.Data.Objects;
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
    }
}
