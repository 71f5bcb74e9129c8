// Members of the ILiveOutlook class (CMAPIUtils) that no T piece holds.
// - accounts, IsInitialized, the ItemSend hook, the explorer (ez) and the release of the sessions (5752-5904; the T
//   copy starts at 5908) are written from the S twin (RegistryContextSymbolLayout.Accounts.cs), with its table offsets;
// - the store list (ff), opening a store and hooking its events, and the unread-mail searches are lost in every
//   copy (no offset of theirs is read); they are written from their callers (GetEvents, InitEvents, the unread-mail
//   worker, CompleteSearchFolder) and the release code beside them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Interop.Redemption;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;

namespace TalvaFen.Teleporter
{
    internal sealed partial class CMAPIUtils : ILiveOutlook, IDisposable
    {
        private IRDOItemsEvents_ItemAddEventHandler itemAdd; // the folders' item-add handler that the start hooked

        /// <summary>
        /// Reads the stores' folders again (the View's Refresh): a folder made in Outlook since the start joins the data
        /// service's folders and the View's choosers, hooked to the start's item-add handler as the others are.
        /// </summary>
        internal void LoadNewFolders() => DisableClient(itemAdd);

        public List<OutlookEmailAccounts> GetAssociatedEmailAddresses()
        {
            int totalStart = Environment.TickCount;
            List<OutlookEmailAccounts> accounts;
            if (!TalvaFen.Utilities.Utility.Instance.LoadEmailsFromCache(CurrentProfileName, out accounts))
            {
                RDOAccounts rdoAccounts = this.LoadAssistant().Accounts;
                RDOAccountOrderList orderList = rdoAccounts.GetOrder((rdoAccountCategory)ServerLayoutStoreService.LoadAssistant(5756));
                for (int index = ServerLayoutStoreService.LoadAssistant(5764); index <= orderList.Count; index += ServerLayoutStoreService.LoadAssistant(5804))
                {
                    RDOAccount account = orderList[index];
                    string accountName = account.Name, userName = string.Empty, serverName = string.Empty, emailAddress;
                    switch (account.AccountType)
                    {
                        case rdoAccountType.atPOP3:
                        case rdoAccountType.atIMAP:
                        case rdoAccountType.atHTTP:
                            emailAddress = account.SMTPAddress;
                            userName = account.UserName;
                            serverName = account is RDOPOP3Account pop3 ? pop3.POP3Server : account is RDOIMAPAccount imap ? imap.IMAPServer : ((RDOHTTPAccount)account).ServerURL;
                            break;
                        case rdoAccountType.atEAS:
                            userName = account.UserName;
                            emailAddress = account.SMTPAddress;
                            break;
                        case rdoAccountType.atExchange:
                            RDOAddressEntry user = ((RDOExchangeAccount)account).CurrentUser;
                            OutlookContact contact = user != null ? CreateOutlookContact(user) : null;
                            emailAddress = contact != null ? contact.Email : ProcessEventArgsStoreService.LoadAssistant(39299);
                            userName = contact != null ? contact.DisplayName : string.Empty;
                            break;
                        default:
                            emailAddress = ProcessEventArgsStoreService.LoadAssistant(39299);
                            break;
                    }
                    LoggingHelper.Instance.DebugFormat(ProcessEventArgsStoreService.LoadAssistant(39302), account.AccountType, accountName, emailAddress);
                    if (!string.IsNullOrEmpty(emailAddress))
                    {
                        if (emailAddress.Contains("@"))
                        {
                            if (!string.IsNullOrEmpty(accountName) && !accounts.Any(a => a.AccountName == accountName))
                            {
                                accounts.Add(new OutlookEmailAccounts(accountName, userName, emailAddress, serverName, (int)account.AccountType,
                                    accounts.Count == ServerLayoutStoreService.LoadAssistant(5784), account.Enabled));
                            }
                        }
                        else
                        {
                            LoggingHelper.Instance.DebugFormat(ProcessEventArgsStoreService.LoadAssistant(39395), accountName, emailAddress);
                        }
                    }
                }
                TalvaFen.Utilities.Utility.Instance.SaveEmailsToCache(CurrentProfileName, accounts);
            }
            LoggingHelper.Instance.LogPerformance(totalStart, Environment.TickCount, ProcessEventArgsStoreService.LoadAssistant(39569));
            return accounts;
        }

        public bool IsInitialized()
        {
            if (application == null)
            {
                return ServerLayoutStoreService.LoadAssistant(5812) != 0;
            }
            if (defaultMapiObject == null)
            {
                return ServerLayoutStoreService.LoadAssistant(5816) != 0;
            }
            if (defaultProfileStamp == 0u)
            {
                return ServerLayoutStoreService.LoadAssistant(5820) != 0;
            }
            return ServerLayoutStoreService.LoadAssistant(5824) != 0;
        }

        /// <summary>Hooks Outlook's ItemSend event (the S twin's AddView(handler)).</summary>
        internal void LoadAssistant(Microsoft.Office.Interop.Outlook.ApplicationEvents_11_ItemSendEventHandler handler)
        {
            if (handler != null)
            {
                typeof(Microsoft.Office.Interop.Outlook.ApplicationEvents_11_Event).GetEvent(ProcessEventArgsStoreService.LoadAssistant(39624)).AddEventHandler(application, handler);
            }
        }

        /// <summary>Unhooks it (the S twin's ShowIcon(handler)).</summary>
        internal void FreeBookmark(Microsoft.Office.Interop.Outlook.ApplicationEvents_11_ItemSendEventHandler handler)
        {
            if (handler != null)
            {
                typeof(Microsoft.Office.Interop.Outlook.ApplicationEvents_11_Event).GetEvent(ProcessEventArgsStoreService.LoadAssistant(39624)).RemoveEventHandler(application, handler);
            }
        }

        /// <summary>Outlook's active explorer, kept once found.</summary>
        internal Microsoft.Office.Interop.Outlook.Explorer ez()
        {
            if (explorer == null)
            {
                Microsoft.Office.Interop.Outlook.Explorer active = application.ActiveExplorer();
                if (active != null)
                {
                    explorer = active;
                    LoggingHelper.Instance.Info(ProcessEventArgsStoreService.LoadAssistant(39641));
                }
                else
                {
                    LoggingHelper.Instance.Warn(ProcessEventArgsStoreService.LoadAssistant(39690));
                }
            }
            return explorer;
        }

        private void DisableClient()
        {
            LoggingHelper.Instance.Debug(ProcessEventArgsStoreService.LoadAssistant(39872));
            LoggingHelper.Instance.Debug(ProcessEventArgsStoreService.LoadAssistant(39929));
            if (defaultMapiObject != null)
            {
                AddinTokenStoreService.LoadAssistant(defaultMapiObject);
                defaultMapiObject = null;
            }
            LoggingHelper.Instance.Debug(ProcessEventArgsStoreService.LoadAssistant(39978));
            try
            {
                LoggingHelper.Instance.Debug(ProcessEventArgsStoreService.LoadAssistant(40039));
                foreach (RDOSearchFolder folder in allMail.Values.Concat(cl.Values))
                {
                    folder.Delete();
                }
                allMail.Clear();
                cl.Clear();
                foreach (KeyValuePair<uint, RDOSession> pair in profiles)
                {
                    pair.Value.Logoff();
                    AddinTokenStoreService.LoadAssistant(pair.Value);
                    LoggingHelper.Instance.DebugFormat(ProcessEventArgsStoreService.LoadAssistant(pair.Key == defaultProfileStamp ? 40117 : 40076), pair.Key);
                }
                profiles.Clear();
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(ProcessEventArgsStoreService.LoadAssistant(40174), ex);
            }
            if (explorer != null)
            {
                LoggingHelper.Instance.Debug(ProcessEventArgsStoreService.LoadAssistant(40237));
                AddinTokenStoreService.LoadAssistant(explorer);
                explorer = null;
                LoggingHelper.Instance.Debug(ProcessEventArgsStoreService.LoadAssistant(40296));
            }
            if (application != null)
            {
                LoggingHelper.Instance.Debug(ProcessEventArgsStoreService.LoadAssistant(40381));
                OutlookApplication = null;
                LoggingHelper.Instance.Debug(ProcessEventArgsStoreService.LoadAssistant(40446));
            }
        }
    

        private void ff(ref ObservableCollection<StoreClass> stores)
        {
            foreach (RDOStore store in this.LoadAssistant().Stores)
            {
                StoreClass storeClass = new StoreClass { StoreName = store.Name, StoreID = store.StoreID, StoreKind = (int)store.StoreKind, IsSelected = true };
                Func<rdoDefaultFolders, string> folderId = kind => { try { return store.GetDefaultFolder(kind).EntryID; } catch (Exception) { return string.Empty; } };
                storeClass.SentFolderId = folderId(rdoDefaultFolders.olFolderSentMail);
                storeClass.OutboxFolderId = folderId(rdoDefaultFolders.olFolderOutbox);
                storeClass.DraftsFolderId = folderId(rdoDefaultFolders.olFolderDrafts);
                if (!cg.ContainsKey(store.StoreID))
                {
                    cg.Add(store.StoreID, this.LoadAssistant(store));
                }
                RDOFolder root = store.IPMRootFolder;
                this.LoadAssistant(storeClass, storeClass.Folders, store.StoreID, folderId(rdoDefaultFolders.olFolderInbox),
                    folderId(rdoDefaultFolders.olFolderSentMail), folderId(rdoDefaultFolders.olFolderDrafts), root.EntryID, root);
                foreach (FolderClass folder in storeClass.Flatten())
                {
                    folder.IsSelected = true;
                }
                stores.Add(storeClass);
            }
        }

        /// <summary>The folder of a store, as the indexer thread opens it (the same as LoadAssistant(entryId, storeId, flags)).</summary>
        internal RDOFolder FreeBookmark(string entryId, string storeId, object flags) => this.LoadAssistant(entryId, storeId, flags);

        /// <summary>
        /// The entry ids of the folder's items, newest first (the long-term entry id where the table gives one), at most
        /// maxCount (all for 0); lost in T, written from the S twin (ShowIcon, 5828-5888).
        /// </summary>
        internal void FreeBookmark(RDOFolder folder, int maxCount, out List<string> entryIds)
        {
            int start = Environment.TickCount;
            string folderName = string.Empty;
            entryIds = new List<string>();
            RDOItems items = null;
            MAPITable table = null;
            try
            {
                folderName = folder.Name;
                items = folder.Items;
                table = new MAPITable { Item = items };
                int[] columns = new int[ServerLayoutStoreService.LoadAssistant(5828)];
                columns[ServerLayoutStoreService.LoadAssistant(5832)] = ServerLayoutStoreService.LoadAssistant(5836);
                columns[ServerLayoutStoreService.LoadAssistant(5840)] = ServerLayoutStoreService.LoadAssistant(5844);
                table.Columns = columns;
                table.Sort((MAPITags)ServerLayoutStoreService.LoadAssistant(5848), ServerLayoutStoreService.LoadAssistant(5852) != 0);
                table.GoToFirst();
                for (var row = (IEnumerable<object>)table.GetRow(); row != null; row = (IEnumerable<object>)table.GetRow())
                {
                    if (row.Count() > ServerLayoutStoreService.LoadAssistant(5860))
                    {
                        string longTerm = Convert.ToString(row.ElementAt(ServerLayoutStoreService.LoadAssistant(5868)));
                        entryIds.Add(string.IsNullOrEmpty(longTerm) ? Convert.ToString(row.ElementAt(ServerLayoutStoreService.LoadAssistant(5864))) : longTerm);
                    }
                    if (maxCount != ServerLayoutStoreService.LoadAssistant(5872) && entryIds.Count >= maxCount)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.WarnFormat(ProcessEventArgsStoreService.LoadAssistant(39753), folderName);
                LoggingHelper.Instance.Error(ProcessEventArgsStoreService.LoadAssistant(39798), ex);
            }
            finally
            {
                LoggingHelper.Instance.LogPerformance(start, Environment.TickCount, ProcessEventArgsStoreService.LoadAssistant(39823), new object[] { folderName });
                if (table != null)
                {
                    AddinTokenStoreService.LoadAssistant(table);
                }
                if (items != null)
                {
                    AddinTokenStoreService.LoadAssistant(items);
                }
            }
        }

        private RDOStore LoadAssistant(RDOStore store)
        {
            return store;
        }

        private void LoadAssistant(RDOStore store, IRDOStoreEvents_OnNewMailEventHandler newMail, IRDOStoreEvents_OnMessageMoved3EventHandler messageMoved, IRDOStoreEvents_OnMessageCopiedEventHandler messageCopied, IRDOStoreEvents_OnMessageCreatedExEventHandler messageCreated, IRDOStoreEvents_OnMessageDeletedExEventHandler messageDeleted, IRDOStoreEvents_OnFolderCreatedEventHandler folderCreated, IRDOStoreEvents_OnFolderModifiedEventHandler folderModified, IRDOStoreEvents_OnFolderCopiedEventHandler folderCopied, IRDOStoreEvents_OnFolderDeletedEventHandler folderDeleted, IRDOStoreEvents_OnFolderMoved3EventHandler folderMoved)
        {
            Delegate[] handlers = { newMail, folderCreated, folderModified, folderCopied, folderDeleted, folderMoved, messageMoved, messageCopied, messageCreated, messageDeleted };
            int[] names = { 35294, 35313, 35344, 35377, 35406, 35437, 35466, 35497, 35528, 35565 };
            for (int i = 0; i < handlers.Length; i++)
            {
                if (handlers[i] != null)
                {
                    ComponentListStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(names[i])), store, handlers[i]);
                }
            }
        }

        private readonly Dictionary<string, RDOSearchFolder> allMail = new Dictionary<string, RDOSearchFolder>();

        /// <summary>
        /// A search folder in each open store over all its mail (the View's data service filters what it shows), made
        /// once a store and read again on each call; the release (DisableClient) deletes them.
        /// </summary>
        internal List<RDOSearchFolder> SearchAllMail()
        {
            var folders = new List<RDOSearchFolder>();
            lock (versionEnabled)
            {
                foreach (KeyValuePair<string, RDOStore> pair in cg)
                {
                    RDOSearchFolder folder;
                    if (!allMail.TryGetValue(pair.Key, out folder))
                    {
                        folder = allMail[pair.Key] = pair.Value.Searches.AddCustom("TalvaFen mail " + ++sequenceNumber);
                        folder.SearchContainers.Add(pair.Value.IPMRootFolder);
                        folder.IsSearchSubfolders = true;
                        folder.Start();
                    }
                    folders.Add(folder);
                }
            }
            return folders;
        }

        private void fm()
        {
            lock (versionEnabled)
            {
                ck = ck ?? new ManualResetEvent(false);
                ck.Reset();
                foreach (KeyValuePair<string, RDOStore> pair in cg)
                {
                    try
                    {
                        RDOSearchFolder folder;
                        if (cl.TryGetValue(pair.Key, out folder))
                        {
                            continue; // the store's unread search folder of an earlier fetch goes on finding its unread mail
                        }
                        folder = pair.Value.Searches.AddCustom("TalvaFen unread mail " + ++sequenceNumber);
                        RestrictionBitmask unread = (RestrictionBitmask)folder.SearchCriteria.SetKind(rdoRestrictionKind.resBitmask);
                        unread.ulPropTag = (MAPITags)0x0E070003;
                        unread.ulMask = 1;
                        folder.SearchContainers.Add(pair.Value.GetDefaultFolder(rdoDefaultFolders.olFolderInbox));
                        folder.IsSearchSubfolders = true;
                        folder.Start();
                        cl[pair.Key] = folder;
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.Error(pair.Key, ex);
                    }
                }
                ci = cl.Count;
                if (ci == 0)
                {
                    ck.Set();
                }
            }
            foreach (string key in cl.Keys.ToList())
            {
                DisableClient(key);
            }
        }
    }
}
