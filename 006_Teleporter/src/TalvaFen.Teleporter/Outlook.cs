/*
 * Builds the active account's store and folder model from the Redemption MAPI session and attaches
 * Outlook event handlers to it. GetEvents drives the work: it refreshes existing folder data,
 * loads saved stores, and rebuilds and saves folder data when any enabled store is incomplete. It
 * then fills each folder with mailbox details, prunes empty folders, publishes the results on
 * OutlookAccountsCollection.ActiveAccount, and wires the handlers. The cf dictionary maps an Inbox
 * folder path to the RDOItems object carrying the ItemAdd subscription: AddNewStoreEvent fills it,
 * DetachFolderEvents unsubscribes, releases and clears it, and GetSelectedFolders returns it.
 * GetMailBoxFolders walks a folder tree recursively and releases COM objects as it goes.
 */
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace TalvaFen.Teleporter
{
    internal sealed partial class CMAPIUtils : ILiveOutlook, IDisposable
    {
        #region LiveOutlook.ILiveOutlook Members

        /// <summary>
        /// Returns null when no contact matches the email; otherwise returns the matching contact
        /// converted to a PersonInfoRecord.
        /// </summary>
        public PersonInfoRecord GetPersonDetailsFromOutlook(string email)
        {
            PersonInfoRecord pInfo = null;
            OutlookContact oc = Persons.FindPersonInCollection(this, email);
            if (oc != null)
            {
                pInfo = oc.ToPersonInfoRecord();
            }

            return pInfo;
        }

        #endregion

        /// <summary>
        /// ItemAdd is attached only to Inbox item collections through AddNewStoreEvent; the other
        /// handlers go to InitEvents. The stores and folders on ActiveAccount are replaced here, so
        /// anything holding the previous collections keeps the old objects.
        /// </summary>
        internal void GetEvents(Interop.Redemption.IRDOItemsEvents_ItemAddEventHandler ItemAdd,
                                    Interop.Redemption.IRDOStoreEvents_OnNewMailEventHandler OnNewMail,
                                    Interop.Redemption.IRDOStoreEvents_OnMessageMoved3EventHandler MessageMoved,
                                    Interop.Redemption.IRDOStoreEvents_OnMessageCopiedEventHandler MessageCopied,
                                    Interop.Redemption.IRDOStoreEvents_OnMessageCreatedExEventHandler MessageCreated,
                                    Interop.Redemption.IRDOStoreEvents_OnMessageDeletedExEventHandler MessageDeleted,
                                    Interop.Redemption.IRDOStoreEvents_OnFolderCreatedEventHandler FolderCreated,
                                    Interop.Redemption.IRDOStoreEvents_OnFolderModifiedEventHandler FolderModified,
                                    Interop.Redemption.IRDOStoreEvents_OnFolderCopiedEventHandler FolderCopied,
                                    Interop.Redemption.IRDOStoreEvents_OnFolderDeletedEventHandler FolderDeleted,
                                    Interop.Redemption.IRDOStoreEvents_OnFolderMoved3EventHandler FolderMoved,
                                    Interop.Redemption.IRDOStoresEvents_StoreAddEventHandler StoreAdded)
        {
            // totalStart keeps the first tick because start is reused for the second timing span,
            // and the final log reports the whole call.
            int start = Environment.TickCount;
            int totalStart = start;

            this.RefreshFolders();

            int end = Environment.TickCount;
            LoggingHelper.Instance.Timing(start, end, Addresses.StringResources.Outlook_GetEvents_Start);

            ObservableCollection<StoreClass> stores = StoresCollection.GetAllStores();

            start = Environment.TickCount;
            // LoadStores may swap in a different collection through ref; its result says whether
            // every store loaded.
            bool allStoreDone = StoresCollection.LoadStores(this.RdoSession, ref stores);
            LoggingHelper.Instance.Info(Addresses.StringResources.Outlook_GetEvents, allStoreDone);

            if (allStoreDone)
            {
                // A loaded set is accepted only if every store also passes InitStoreEvents;
                // otherwise the rebuild below runs as well.
                allStoreDone = this.InitStoreEvents(ref stores);
            }

            if (!allStoreDone)
            {
                // Rebuild path: refresh, initialise folders for the loaded stores, add extras,
                // then save, so the next call can load a complete set.
                this.RefreshFolders();

                DataWrapper.InitFolders(stores);
                try
                {
                    // A failure here is logged and not rethrown, so SaveStores still runs with
                    // whatever was built.
                    this.InitFolderExtras(ref stores);
                }
                catch (Exception ex)
                {
                    LoggingHelper.Instance.Error(Addresses.StringResources.Outlook_GetEvents_Error, ex);
                }

                StoresCollection.SaveStores(this.RdoSession, stores);
            }

            // FolderClass.GetFolders flattens the stores into one folder list. Each folder then
            // receives its mailbox details, looked up by path, folder type and store id.
            ObservableCollection<FolderClass> folders = new ObservableCollection<FolderClass>(FolderClass.GetFolders(stores));
            foreach (FolderClass folder in folders)
            {
                DataWrapper.GetData(folder, OutlookAccountsCollection.ActiveAccount.GetMailBoxDetails(folder.FolderPath, folder.FolderType, folder.StoreId));
            }

            // Pruning runs after the data is filled, so emptiness is judged on the loaded data.
            this.RemoveEmptyObjects(stores);

            // These must be published before AddNewStoreEvent, which reads ActiveAccount.Folders
            // to find the Inbox folders.
            OutlookAccountsCollection.ActiveAccount.Stores = stores;
            OutlookAccountsCollection.ActiveAccount.Folders = folders;

            this.InitEvents(OnNewMail, MessageMoved, MessageCopied, MessageCreated, MessageDeleted, FolderCreated, FolderModified, FolderCopied, FolderDeleted, FolderMoved, StoreAdded);
            this.AddNewStoreEvent(ItemAdd);

            if (folders != null)
            {
                // Collects the path of each SentItems folder; the list is empty when there are
                // none.
                List<string> sentFolders = new List<string>();

                foreach (FolderClass folder in folders)
                {
                    if (folder.FolderType == FolderType.SentItems)
                    {
                        sentFolders.Add(folder.FolderPath);
                    }
                }

                OutlookAccountsCollection.ActiveAccount.SentFolders = sentFolders;
            }

            // start was last set just before LoadStores, so this span covers loading through event
            // wiring.
            end = Environment.TickCount;
            LoggingHelper.Instance.Timing(start, end, Addresses.StringResources.Outlook_GetEvents_Loaded);

            string storeSummary = StoreClass.GetSummary(stores);
            LoggingHelper.Instance.Debug(storeSummary);

            string folderSummary = FolderClass.GetSummary(folders);
            LoggingHelper.Instance.Debug(folderSummary);

            LoggingHelper.Instance.Timing(totalStart, Environment.TickCount, Addresses.StringResources.Outlook_GetEvents_Complete);
        }

        /// <summary>
        /// Skips null and disabled stores. An exception is logged, not rethrown, so stores before
        /// the failing one stay pruned and later ones are left untouched.
        /// </summary>
        private void RemoveEmptyObjects(ObservableCollection<StoreClass> data)
        {
            try
            {
                if (data != null)
                {
                    foreach (StoreClass store in data)
                    {
                        if (store != null)
                        {
                            if (store.IsEnabled)
                            {
                                store.RemoveEmptyFolders();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(Addresses.StringResources.Outlook_RemoveEmptyObjects_Error, ex);
            }
        }

        /// <summary>
        /// Returns true only when every entry is a non-null, enabled store whose folders all have
        /// conversations; a null or empty collection also returns true. Example: two enabled stores
        /// where the second holds one folder without conversations gives a warning and false.
        /// </summary>
        private bool InitStoreEvents(ref ObservableCollection<StoreClass> data)
        {
            if (data != null)
            {
                foreach (StoreClass store in data)
                {
                    if (store != null)
                    {
                        if (store.IsEnabled)
                        {
                            foreach (FolderClass folder in store.Folders)
                            {
                                if (!folder.HasConversations)
                                {
                                    LoggingHelper.Instance.Warn(Addresses.StringResources.Outlook_InitStoreEvents_NotComplete);
                                    return false;
                                }
                            }

                            // continue skips the failure below, which is reached only by a null or
                            // disabled store.
                            continue;
                        }
                    }

                    LoggingHelper.Instance.Warn(Addresses.StringResources.Outlook_InitStoreEvents_NotComplete);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Search folders and names that CanIgnoreFolder matches are both rejected, each logged
        /// with the folder path.
        /// </summary>
        private bool IsFolderToRead(Interop.Redemption.rdoFolderKind folderType, string folderPath, string folderName)
        {
            if (folderType == Interop.Redemption.rdoFolderKind.fkSearch)
            {
                LoggingHelper.Instance.Debug(Addresses.StringResources.Outlook_IsFolderTypeToSkip_Search, folderPath);
                return false;
            }

            if (this.CanIgnoreFolder(folderName))
            {
                LoggingHelper.Instance.Debug(Addresses.StringResources.Outlook_IsFolderTypeToSkip_Ignored, folderPath);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Matches a name in two ways: an exact case-insensitive match against five resource names,
        /// or a name that starts (IndexOf returns 0) with one of four resource prefixes. A null
        /// name fails the exact comparisons and then throws at the first IndexOf call.
        /// </summary>
        public bool CanIgnoreFolder(string folderName)
        {
            string[] values = new string[]
                                {
                                    Addresses.StringResources.OutlookFolderRSSFeeds,
                                    Addresses.StringResources.OutlookFolderSpam,
                                    Addresses.StringResources.OutlookFolderTrash,
                                    Addresses.StringResources.OutlookFolderDeletedItems,
                                    Addresses.StringResources.OutlookFolderJunk
                                };

            for (int i = 0; i < values.Length; i++)
            {
                string showFolder = values[i];

                // The third argument makes the comparison ignore case, using the current culture.
                if (string.Compare(folderName, showFolder, true) == 0)
                {
                    return true;
                }
            }

            if (folderName.IndexOf(Addresses.StringResources.OutlookFolderDeletedItems, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            if (folderName.IndexOf(Addresses.StringResources.OutlookFolderSearchFolders, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            if (folderName.IndexOf(Addresses.StringResources.OutlookFolderSearchScheme, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            if (folderName.IndexOf(Addresses.StringResources.OutlookFolderSearchShedule, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads and filters the direct children of olParentFolder, adds a FolderClass to folders
        /// for each kept mail folder, and notes the paths of kept folders that have subfolders.
        /// After the child loop it recurses into each noted path, filling that folder's SubFolders
        /// collection. An exception ends this level's walk and is logged; a recursive call catches
        /// its own errors, so one failing branch does not stop its siblings.
        /// </summary>
        private void GetMailBoxFolders(StoreClass store, ObservableCollection<FolderClass> folders, string emailAddress, string inbox, string sentItems, string drafts, string parentName, Interop.Redemption.RDOFolder olParentFolder)
        {
            try
            {
                int start = Environment.TickCount;

                // Keys are child folder paths; values are the SubFolders collections of the
                // created FolderClass objects, filled by the recursion.
                Dictionary<string, ObservableCollection<FolderClass>> dictSubFolders = new Dictionary<string, ObservableCollection<FolderClass>>();

                Interop.Redemption.RDOFolders olFolders = olParentFolder.Folders;
                foreach (Interop.Redemption.RDOFolder olChildFolder in olFolders)
                {
                    // Every property needed later is read here, before the item collection and
                    // folder are released below; nothing after the release touches these COM
                    // objects.
                    Interop.Redemption.RDOItems olChildFolderItems = olChildFolder.Items;

                    string olChildFolderPath = olChildFolder.FullFolderPath;
                    int itemCount = olChildFolderItems.Count;
                    string olChildFolderName = olChildFolder.Name;

                    // Property values are read through Fields by numeric tag and converted with
                    // GetValueOfType or a cast.
                    bool hasSubFolders = TalvaFen.Data.Objects.Extensions.GetValueOfType<bool>(olChildFolder.Fields[(Interop.Redemption.MAPITags)0x360A000B]);

                    string containerClass = (string)(dynamic)olChildFolder.Fields[(Interop.Redemption.MAPITags)0x3613001E];

                    object hiddenValue = olChildFolder.Fields[(Interop.Redemption.MAPITags)0x10F4000B];

                    int folderKind = TalvaFen.Data.Objects.Extensions.GetValueOfType<int>(olChildFolder.Fields[(Interop.Redemption.MAPITags)0x36010003]);

                    // Release order is items first, then the folder; only managed copies of the
                    // values are used afterwards.
                    Marshal.ReleaseComObject(olChildFolderItems);

                    Marshal.ReleaseComObject(olChildFolder);

                    Interop.Redemption.rdoFolderKind folderType = (Interop.Redemption.rdoFolderKind)folderKind;

                    if (this.IsFolderToRead(folderType, olChildFolderPath, olChildFolderName))
                    {
                        bool isHidden = false;
                        // A missing hidden value counts as visible.
                        if (hiddenValue != null)
                        {
                            isHidden = Convert.ToBoolean(hiddenValue);
                        }

                        if (!isHidden)
                        {
                            // Later checks overwrite earlier ones, so a folder matching both the
                            // Inbox and the Drafts tests becomes Drafts. Inbox and Drafts match by
                            // path or by name; Sent Items matches by path only.
                            FolderType type = FolderType.Normal;

                            if (string.Compare(olChildFolderPath, inbox, true) == 0 ||
                                (string.Compare(olChildFolderName, Addresses.StringResources.OutlookFolderInbox, true) == 0 ||
                                 string.Compare(olChildFolderName, Addresses.StringResources.OutlookFolderInboxImap, true) == 0))
                            {
                                type = FolderType.Inbox;
                            }

                            if (string.Compare(olChildFolderPath, sentItems, true) == 0)
                            {
                                type = FolderType.SentItems;
                            }

                            if (string.Compare(olChildFolderPath, drafts, true) == 0 ||
                                string.Compare(olChildFolderName, Addresses.StringResources.OutlookFolderDrafts, true) == 0)
                            {
                                type = FolderType.Drafts;
                            }

                            // A folder without a container class is treated as the note class, so
                            // it counts as a mail folder.
                            if (string.IsNullOrEmpty(containerClass))
                            {
                                containerClass = Addresses.StringResources.FolderClassNote;
                            }

                            bool isMailFolder = string.Compare(containerClass, Addresses.StringResources.FolderClassNote, true) == 0;
                            bool isImapFolder = string.Compare(containerClass, Addresses.StringResources.FolderClassImap, true) == 0;
                            // An IMAP container class is also treated as mail, and the flag is
                            // passed on to the FolderClass.
                            if (isImapFolder)
                            {
                                isMailFolder = true;
                            }

                            if (isMailFolder)
                            {
                                if (!this.CanIgnoreFolder(olChildFolderName))
                                {
                                    // entryId stays empty when the path lookup returns null or
                                    // throws, because the exception is swallowed; the folder is
                                    // still added either way.
                                    int unreadCount = 0;
                                    string entryId = string.Empty;

                                    try
                                    {
                                        Interop.Redemption.RDOFolder olFolder = this.GetFolderByPath(olChildFolderPath, emailAddress, Type.Missing);
                                        if (olFolder != null)
                                        {
                                            entryId = Convert.ToString(olFolder.EntryID);
                                            entryId = entryId.Trim();

                                            Marshal.ReleaseComObject(olFolder);
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    FolderClass folder = FolderClass.CreateInstance(emailAddress, store.Id, store.Name, olChildFolderPath, olChildFolderName, entryId, itemCount, isImapFolder, type, unreadCount);
                                    folders.Add(folder);

                                    if (hasSubFolders)
                                    {
                                        if (folder.SubFolders == null)
                                        {
                                            folder.SubFolders = new ObservableCollection<FolderClass>();
                                        }

                                        // A duplicate path makes Add throw; the outer catch logs
                                        // it and ends this level's walk.
                                        dictSubFolders.Add(olChildFolderPath, folder.SubFolders);
                                    }
                                }
                            }
                        }
                    }
                }

                // The children collection is released before recursing, so only one level's
                // collection is held at a time.
                Marshal.ReleaseComObject(olFolders);

                int end = Environment.TickCount;
                LoggingHelper.Instance.Timing(start, end, Addresses.StringResources.Outlook_GetMailBoxFolders, parentName, emailAddress);

                foreach (KeyValuePair<string, ObservableCollection<FolderClass>> subFoldersKvp in dictSubFolders)
                {
                    string subFolderPath = subFoldersKvp.Key;
                    ObservableCollection<FolderClass> subFolders = subFoldersKvp.Value;

                    // The child folder objects were released during the loop, so each folder is
                    // fetched again by path.
                    Interop.Redemption.RDOFolder subFolder = this.GetFolderByPath(subFolderPath, emailAddress, Type.Missing);

                    if (subFolder != null)
                    {
                        string subFolderName = subFolder.Name;

                        Interop.Redemption.RDOFolders subFolders2 = subFolder.Folders;

                        // subFolders is the same collection referenced by the parent's SubFolders,
                        // so children found here attach to their parent; subFolderName is used
                        // only in the timing log.
                        this.GetMailBoxFolders(store, subFolders, emailAddress, inbox, sentItems, drafts, subFolderName, subFolder);

                        Marshal.ReleaseComObject(subFolders2);
                        Marshal.ReleaseComObject(subFolder);
                    }
                    else
                    {
                        LoggingHelper.Instance.Warn(Addresses.StringResources.Outlook_GetMailBoxFolders_Sub_Folder_Null, subFolderPath);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(Addresses.StringResources.Outlook_GetMailBoxFolders_Error, ex);
            }
        }

        /// <summary>
        /// Works on whatever collections ActiveAccount holds now; in GetEvents the first call sees
        /// the previous state, before the new collections are published.
        /// </summary>
        private void RefreshFolders()
        {
            DataWrapper.InitFolders(OutlookAccountsCollection.ActiveAccount.Stores);
            DataWrapper.RefreshFolders(OutlookAccountsCollection.ActiveAccount.Folders);
            DataWrapper.RefreshFolders(OutlookAccountsCollection.ActiveAccount.SelectedFolders);
        }

        #region "Private Events"

        /// <summary>
        /// Handles only Inbox folders and skips paths already in cf, so repeated calls do not
        /// subscribe twice. The event is found by reflection using a resource name. The handler is
        /// removed before being added so one already on the object is not doubled; a null ItemAdd
        /// only removes. The item collection stays unreleased in cf because the subscription lives
        /// on it, while the folder object is released.
        /// </summary>
        private void AddNewStoreEvent(Interop.Redemption.IRDOItemsEvents_ItemAddEventHandler ItemAdd)
        {
            ObservableCollection<FolderClass> folders = OutlookAccountsCollection.ActiveAccount.Folders;
            // Counts every folder, not only Inboxes; this total is what the final log reports.
            int folderCount = folders.Count;

            foreach (FolderClass folder in folders)
            {
                if (folder.FolderType == FolderType.Inbox)
                {
                    string folderPath = folder.FolderPath;
                    if (!this.cf.ContainsKey(folderPath))
                    {
                        Interop.Redemption.RDOFolder olFolder = this.GetFolderByPath(folder.FolderPath, folder.EmailAddress, Type.Missing);
                        if (olFolder != null)
                        {
                            Interop.Redemption.RDOItems items = olFolder.Items;

                            typeof(Interop.Redemption.IRDOItemsEvents_Event).GetEvent(Addresses.StringResources.StringFormOn).RemoveEventHandler(items, ItemAdd);
                            if (ItemAdd != null)
                            {
                                typeof(Interop.Redemption.IRDOItemsEvents_Event).GetEvent(Addresses.StringResources.StringFormOn).AddEventHandler(items, ItemAdd);
                            }

                            // The path is recorded even when ItemAdd is null, so a later call
                            // skips this folder.
                            this.cf.Add(folderPath, items);

                            Marshal.ReleaseComObject(olFolder);
                        }
                        else
                        {
                            // A missing Inbox is logged and also queued as a startup system
                            // message carrying the folder's display name.
                            LoggingHelper.Instance.Warn(Addresses.StringResources.Outlook_GetEvents_NewStore_Folder_Missing, folder.Name, folder.StoreName);

                            string message = string.Concat(Addresses.StringResources.Outlook_GetEvents_NewStore_Folder_Missing_Message, folder.DisplayName.Trim());
                            string title = Addresses.StringResources.ErrorMessages_Start_Up;

                            SystemMessages.Instance.Queue.AddMessage(null, Addresses.StringResources.SystemMessage_Key, Addresses.StringResources.SystemMessage_Group, title, false, message, DateTime.Now, new Action<object>(MainController.Instance.SystemMessageCallback));
                        }
                    }
                }
            }

            LoggingHelper.Instance.Info(Addresses.StringResources.Outlook_GetEvents_NewStore_Complete, folderCount);
        }

        /// <summary>
        /// For each cf entry, removes ItemAdd from the item collection, releases the COM object and
        /// logs the path, then empties cf. A null ItemAdd triggers a warning per entry but removal
        /// is still attempted.
        /// </summary>
        private void DetachFolderEvents(Interop.Redemption.IRDOItemsEvents_ItemAddEventHandler ItemAdd)
        {
            int selectedFolderCount = 0;
            LoggingHelper.Instance.Info(Addresses.StringResources.Outlook_RemoveEvents_Start);

            int start = Environment.TickCount;

            if (this.cf != null)
            {
                // Count() here is the LINQ extension over the dictionary's pairs.
                selectedFolderCount = this.cf.Count();

                foreach (KeyValuePair<string, Interop.Redemption.RDOItems> folderKvp in this.cf)
                {
                    Interop.Redemption.RDOItems folder = folderKvp.Value;

                    if (ItemAdd == null)
                    {
                        LoggingHelper.Instance.Warn(Addresses.StringResources.Outlook_GetEvents_NewStore_Missing);
                    }

                    typeof(Interop.Redemption.IRDOItemsEvents_Event).GetEvent(Addresses.StringResources.StringFormOn).RemoveEventHandler(folder, ItemAdd);

                    Marshal.ReleaseComObject(folder);

                    LoggingHelper.Instance.Trace(Addresses.StringResources.Outlook_GetEvents_NewStore_SelectedFolder, folderKvp.Key);
                }

                this.cf.Clear();
            }

            // The elapsed time logged is the TickCount difference in milliseconds.
            int end = Environment.TickCount;
            LoggingHelper.Instance.Info(Addresses.StringResources.Outlook_RemoveEvents_Complete, selectedFolderCount, end - start);
        }

        #endregion

        /// <summary>
        /// Returns the live cf dictionary rather than a copy, so callers see later additions and
        /// the Clear done by DetachFolderEvents; an empty dictionary only triggers a warning.
        /// </summary>
        internal Dictionary<string, Interop.Redemption.RDOItems> GetSelectedFolders()
        {
            if (this.cf.Count == 0)
            {
                LoggingHelper.Instance.Warn(Addresses.StringResources.Outlook_GetSelectedfolders_Null);
            }

            return this.cf;
        }
    }
}
