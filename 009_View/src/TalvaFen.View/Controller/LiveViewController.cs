using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Utilities;
using TalvaFen.View.Structures;
using TalvaFen.View.ViewModel;

namespace TalvaFen.View.Controller
{
    /// <summary>
    /// The View's controller: the one object through which the host (the pane form), the Outlook side (the
    /// ILiveOutlook class, the indexer thread) and the view model reach the View. It holds the pane's root view,
    /// hands the host's callbacks to the view model, switches views and sub views (keeping the way back),
    /// and passes selection, searches, indexing progress and system messages on.
    /// </summary>
    public sealed class LiveViewController
    {
        private static readonly LiveViewController instance = new LiveViewController();
        private readonly Stack<TalvaFenSubViewType> history = new Stack<TalvaFenSubViewType>();
        private object mainView; // the MainWindow, held as object so that the controller loads where WPF does not (Mono)
        private object reIndexingView; // the re-indexing's progress window (ReIndexingUpdate), held as object likewise

        private LiveViewController()
        {
        }

        public static LiveViewController Instance
        {
            get { return instance; }
        }

        private static TalvaFenViewModel Model
        {
            get { return TalvaFenViewModel.Instance; }
        }

        /// <summary>
        /// The pane's root view (the host puts it in its element host).
        /// </summary>
        public UIElement MainView
        {
            get { return (UIElement)(mainView ?? (mainView = new Views.MainWindow { DataContext = Model })); }
        }

        /// <summary>What the View's storage is kept in.</summary>
        public string DatabaseType
        {
            get { return "SQLite"; }
        }

        #region Host

        public void RegisterCallbacks(OnExpandViewDelegete expandView, StartIndexingCallback startIndexing,
            OpenAttachmentDelegate openAttachment, OpenMailDelegate openMail, SendRankMailDelegate sendRankMail,
            OnTellAFriendDelegate tellAFriend, OnCreateMailDelegate createMail, OnCreateMeetingDelegate createMeeting,
            OnCreateAppointmentDelegate createAppointment, GetOutlookAddressRecord getAddressRecord,
            CollapseViewDelegete collapseView, ActionAfterAddingEmailDelegate afterAddingEmail, ResizeTalvaFenDelegate resize)
        {
            TalvaFenViewModel model = Model;
            model.ExpandViewCallback = expandView;
            model.StartIndexingCallback = startIndexing;
            model.OnOpenAttachmentDelegate = openAttachment;
            model.OnOpenMailDelegate = openMail;
            model.OnSendRankMailDelegate = sendRankMail;
            model.OnTellAFriendDelegate = tellAFriend;
            model.OnCreateMailDelegate = createMail;
            model.OnCreateMeetingDelegate = createMeeting;
            model.OnCreateAppointmentDelegate = createAppointment;
            model.OnGetOutlookAddressRecordDelegate = getAddressRecord;
            model.OnCollapseView = collapseView;
            model.AfterAddEmailActionDelegate = afterAddingEmail;
            model.ResizeTalvaFenDelegate = resize;
        }

        /// <summary>
        /// The item selected in Outlook (its ids); its person follows through SelectContact.
        /// </summary>
        public void ShowRelatedItems(string entryId, string storeId)
        {
            Model.CurrentEntryID = entryId;
            Model.CurrentStoreID = storeId;
        }

        /// <summary>
        /// Shows the person's mails, attachments, links and contacts (the worker loads them). A search or a contact
        /// search over the view is closed: the person's lists (which a search leaves) show again.
        /// </summary>
        public void SelectContact(string email, string name, bool force)
        {
            TalvaFenSubViewType shown = Model.SubViewType;
            if (shown == TalvaFenSubViewType.Search || shown == TalvaFenSubViewType.Common || shown == TalvaFenSubViewType.ContactDetails)
            {
                CloseInnerSlideView();
                Model.SubViewType = TalvaFenSubViewType.Main;
            }
            Model.ShowUser(email, name);
            Model.ShowChart(email);
            PageInfoFileLayout.Instance.QueueFolder(email, name, force);
        }

        public void LookupAndOpenContact(string email, string name)
        {
            SelectContact(email, name, true);
        }

        /// <summary>
        /// Nothing (or nothing known) is selected: the splash shows (the sub view selector's default for None), and
        /// the next person browsed brings the main sub view back.
        /// </summary>
        public void ClearSelection()
        {
            Model.SubViewType = TalvaFenSubViewType.None;
        }

        /// <summary>
        /// The records of the mail the host opened: they are read now.
        /// </summary>
        public void ShowMailRecords(List<OutlookMailRecord> records)
        {
            foreach (OutlookMailRecord opened in records)
            {
                foreach (OutlookMailRecord shown in Model.ConversationsList.Where(r => r.EntryId == opened.EntryId))
                {
                    shown.ReadStatus = 1;
                }
            }
        }

        public void Shutdown()
        {
            Commanding.IndexerController.Instance.UnloadPlugin();
            PageInfoFileLayout.Instance.Stop();
            Model.Dispose();
        }

        public void CloseTalvaFenWindow()
        {
            CollapseViewDelegete collapse = Model.OnCollapseView;
            if (collapse != null)
            {
                collapse();
            }
        }

        /// <summary>
        /// The pane's size changed: the view model's widths follow it.
        /// </summary>
        public void UpdateAppBounds()
        {
            if (mainView != null)
            {
                Model.SearchContextWindowWidth = ((FrameworkElement)mainView).ActualWidth;
            }
        }

        /// <summary>
        /// The side of Outlook's window that the host docked the pane on.
        /// </summary>
        public void SetPaneLocation(TalvaFenPaneLocation location)
        {
            Model.PaneLocation = location;
        }

        #endregion

        #region Views

        public void SwitchView(TalvaFenViewType viewType)
        {
            Model.ViewType = viewType;
        }

        public void ShowView(TalvaFenViewType viewType)
        {
            SwitchView(viewType);
        }

        public void SetTalvaFenState(TalvaFenViewType viewType)
        {
            SwitchView(viewType);
        }

        public void SetViewType(TalvaFenViewType viewType)
        {
            SwitchView(viewType);
        }

        /// <summary>
        /// Shows the sub view, remembering the one it replaces; LAST goes back to that one.
        /// </summary>
        public void SwitchView(TalvaFenSubViewType subViewType)
        {
            if (subViewType == TalvaFenSubViewType.LAST)
            {
                Model.SubViewType = history.Count > 0 ? history.Pop() : TalvaFenSubViewType.DEFAULT_VIEW;
                return;
            }
            if (Model.SubViewType != subViewType)
            {
                history.Push(Model.SubViewType);
                Model.SubViewType = subViewType;
            }
        }

        public void SwitchSubView(TalvaFenSubViewType subViewType)
        {
            SwitchView(subViewType);
        }

        /// <summary>Shows the sub view; the integrations' list is filled as they show.</summary>
        public void ShowSubView(TalvaFenSubViewType subViewType)
        {
            if (subViewType == TalvaFenSubViewType.Integrations)
            {
                Model.ShowIntegrations();
                return;
            }
            SwitchView(subViewType);
        }

        public void SubViewNavigate(TalvaFenSubViewType subViewType)
        {
            SwitchView(subViewType);
        }

        /// <summary>Shows the person's data (the main sub view).</summary>
        public void ShowData()
        {
            SwitchView(TalvaFenSubViewType.Main);
        }

        public void ResetNavigation()
        {
            history.Clear();
        }

        /// <summary>
        /// Closes the search that slid over the current view.
        /// </summary>
        public void CloseInnerSlideView()
        {
            Model.ReleaseSearchMemory();
        }

        /// <summary>
        /// A plug-in's full-screen view was hidden: go back to the view before it.
        /// </summary>
        public void GetFullScreenPluginControlVisibilityChanged(object sender, EventArgs e)
        {
            UIElement element = sender as UIElement;
            if (element != null && element.Visibility != Visibility.Visible && Model.SubViewType == TalvaFenSubViewType.FullScreenExternalPlugin)
            {
                SwitchView(TalvaFenSubViewType.LAST);
            }
        }

        /// <summary>Lists the system messages (the pane's messages popup); the mark of new ones goes.</summary>
        public void ShowMessages()
        {
            Model.MessagesIconVisibility = Visibility.Collapsed;
            ((Views.MainWindow)MainView).messages_Flyout.IsOpen = true;
        }

        public void ClearAll()
        {
            ResetNavigation();
            Model.ReleaseSearchMemory();
            ClearSelection();
        }

        #endregion

        #region Search and filter

        public void Search(string text, bool everywhere, bool contacts)
        {
            PageInfoFileLayout.Instance.QueueSearch(text, everywhere);
        }

        public void SearchCompleted(string searchText)
        {
            Model.SearchKeywords = searchText;
        }

        public void FilterListView(filter filter)
        {
            Model.ApplyFilter("btnConversations", filter);
        }

        public void SetAutoItemCount(AutoCompleteLoadStrategy strategy)
        {
            Model.AutoCompleteStrategy = strategy;
            Utility.SetRegistryValue("AutoCompleteDownload", Microsoft.Win32.RegistryValueKind.DWord, (int)strategy);
        }

        #endregion

        #region Folders and indexing

        /// <summary>
        /// Outlook's folders changed: the views that list them read them again.
        /// </summary>
        public void RefreshFolders()
        {
            Model.NotifyFolderReload();
        }

        /// <summary>The stores' folders are read again from Outlook; the View's folders are then refreshed.</summary>
        public void LoadNewFolders()
        {
            TalvaFen.Teleporter.CMAPIUtils.Instance.LoadNewFolders();
        }

        public void BuildFoldersBar()
        {
            RefreshFolders();
        }

        public void SelectFoldersToIndex()
        {
            SwitchView(TalvaFenViewType.SelectFolders);
        }

        /// <summary>
        /// Marks the index to be built again (the flag the host's StartIndexing takes as rebuild), has the host start
        /// indexing (the indexing view shows) and shows the re-indexing's progress window, until ReIndexCompleted.
        /// </summary>
        public void ReIndexMails()
        {
            Utility.SetTalvaFenForReindex();
            Commanding.IndexerController.Instance.IndexNow = true;
            Window window = new Views.ReIndexingUpdate { DataContext = Model };
            reIndexingView = window;
            window.Show();
        }

        /// <summary>
        /// The rebuild completed (the host's OnReindexComplete, on the indexer's thread): its progress window closes.
        /// </summary>
        public void ReIndexCompleted()
        {
            Window window = reIndexingView as Window;
            reIndexingView = null;
            if (window != null)
            {
                window.Dispatcher.BeginInvoke(new Action(window.Close));
            }
        }

        /// <summary>Shows the indexing rows (the folder's among them).</summary>
        public void ShowIndexingFolder(string folderName)
        {
            Commanding.IndexerController.Instance.ShowUI();
        }

        public void SetIndexing(bool indexing)
        {
            Model.IsIndexInProgress = indexing;
        }

        /// <summary>
        /// Indexing ended: the progress rows go (Hidden) or stay to be read (Visible).
        /// </summary>
        public void HandleCleanupAndSuccessIndexState(Visibility visibility)
        {
            SetIndexing(false);
            if (visibility != Visibility.Visible)
            {
                Model.ClearIndexingFolders();
                SwitchView(TalvaFenViewType.MainWindow);
            }
        }

        /// <summary>
        /// A folder's indexing state from the indexer thread: its row is added or updated.
        /// </summary>
        public void UpdateIndexingStatus(string folderPath, string folderName, IndexingState state, string message, int processed, int total, string issues)
        {
            IndexedItem item = Model.IndexingFolders.FirstOrDefault(i => i.FolderPath == folderPath);
            if (item == null)
            {
                Model.IndexingFolders.Add(new IndexedItem(folderName, folderPath, processed, total, message, state, folderPath));
                return;
            }
            item.TotalCount = total;
            item.ProcessedCount = processed;
            item.CustomMessage = string.IsNullOrEmpty(issues) ? message : issues;
            item.State = state;
        }

        public void UpdateIndexingProgress(string folderPath, string entryId, string folderName, string message, int processed, string speed)
        {
            IndexedItem item = Model.IndexingFolders.FirstOrDefault(i => i.FolderPath == folderPath);
            if (item != null)
            {
                item.ProcessedCount = processed;
                item.CurrentSpeed = speed;
            }
        }

        /// <summary>
        /// The action of a system message (a folder that indexing could not reach): choose the folders again.
        /// </summary>
        public void SystemMessageCallback(object message)
        {
            SystemMessages systemMessage = message as SystemMessages;
            if (systemMessage != null)
            {
                systemMessage.MarkAsRead();
            }
            SelectFoldersToIndex();
        }

        #endregion

        #region Licences, store and plug-ins

        /// <summary>
        /// The feature needs a licence: says so and offers to buy the product.
        /// </summary>
        public void ShowFreemiumUpsell(string productId, string message, bool offerPurchase)
        {
            MessageBoxButton buttons = offerPurchase ? MessageBoxButton.YesNo : MessageBoxButton.OK;
            if (MessageBox.Show(message, Utility.Instance.PRODUCT_NAME, buttons) == MessageBoxResult.Yes)
            {
                PurchaseMoreLicenses();
            }
        }

        public void ShowLicenseDialog(string productId, string message, bool offerPurchase)
        {
            ShowFreemiumUpsell(productId, message, offerPurchase);
        }

        public void PurchaseMoreLicenses()
        {
            Process.Start(Utility.Instance.PRODUCT_BUYNOW_URL);
        }

        public void GotoStore()
        {
            LivePlugins.Instance.ShowMarketPlace(OnPluginInstalled, null, null);
        }

        /// <summary>A plug-in installed from the store joins the View's plug-in tabs and menu.</summary>
        private static bool OnPluginInstalled(License license)
        {
            Model.AddInstalledPlugin(license);
            return license.Activator != null;
        }

        /// <summary>
        /// Opens the plug-in's purchase page; false when it has none.
        /// </summary>
        public bool PurchasePlugin(License license)
        {
            if (license == null || string.IsNullOrEmpty(license.PurchasePage))
            {
                return false;
            }
            Process.Start(license.PurchasePage);
            return true;
        }

        /// <summary>
        /// Reloads the plug-ins' configurations and, when asked, the view.
        /// </summary>
        /// <summary>Asks about the plug-in in the store (where it can be rated and reported).</summary>
        public void ReportPlugin(License license)
        {
            GotoStore();
        }

        /// <summary>Sends the logs to support about a plug-in's issue.</summary>
        public void ReportIssue(License license)
        {
            LoggingHelper.SendMailWithErrorLogs(Utility.Instance);
        }

        public void Reload(bool plugins, bool view)
        {
            if (plugins)
            {
                LivePlugins.Instance.ReloadAllPluginConfigurations();
            }
            if (view)
            {
                Model.ForceReloadPlugins = true;
            }
        }

        #endregion

        #region Contacts

        /// <summary>
        /// Writes the person's card (vCard) to a file the user chooses.
        /// </summary>
        public void ExportData(string email, string name, bool withPicture)
        {
            PersonInfoRecord person = InboxObjects.Instance.LiveData == null ? null : InboxObjects.Instance.LiveData.GetPersonInfoRecord(email);
            if (person == null)
            {
                return;
            }
            var dialog = new Microsoft.Win32.SaveFileDialog { FileName = (name ?? email) + ".vcf", Filter = "vCard (*.vcf)|*.vcf" };
            if (dialog.ShowDialog() == true)
            {
                System.IO.File.WriteAllText(dialog.FileName, person.ToVCard(null));
            }
        }

        /// <summary>
        /// Shows the users of the address book who can be invited.
        /// </summary>
        public void GetOutlookAddessBook(List<OutlookUser> users)
        {
            Model.SetContactsUsingOutlook(users);
            SwitchView(TalvaFenSubViewType.Contacts);
        }

        #endregion

        #region The obfuscated piece's names of the same calls

        internal void LoadAssistant(TalvaFenViewModel model)
        {
            ExportData(model.SelectedUserEmail, model.SelectedUserName, true);
        }

        internal void LoadAssistant(string text, bool everywhere, bool contacts)
        {
            Search(text, everywhere, contacts);
        }

        internal void DisableClient(string text, bool everywhere, bool contacts)
        {
            Search(text, everywhere, contacts);
        }

        /// <summary>Shows the integrations that the loaded plug-ins offer.</summary>
        internal void SplitNetwork(Dictionary<string, License> plugins)
        {
            Model.ShowIntegrations();
        }

        internal void FreeBookmark(string productId, string message, bool offerPurchase)
        {
            ShowFreemiumUpsell(productId, message, offerPurchase);
        }

        internal bool FreeBookmark(License license)
        {
            return PurchasePlugin(license);
        }

        internal void RegisterMenu(string email, string keywords)
        {
            PageInfoFileLayout.Instance.QueueFolderSearch(email, keywords);
        }

        internal void ViewMenu(string email, string keywords)
        {
            PageInfoFileLayout.Instance.QueueFolderFilter(email, keywords);
        }

        internal void EnableXmlFile(bool plugins, bool view)
        {
            Reload(plugins, view);
        }

        internal void EditBitmap(string searchText)
        {
            SearchCompleted(searchText);
        }

        #endregion
    }
}

namespace TalvaFen.View
{
    using TalvaFen.View.Controller;

    // The controller under the names that the view model's pieces use.
    internal static class ViewManager
    {
        internal static LiveViewController Instance
        {
            get { return LiveViewController.Instance; }
        }
    }

    internal static class CompactApplicationViewModel
    {
        internal static LiveViewController Instance
        {
            get { return LiveViewController.Instance; }
        }

        internal static TalvaFen.Utilities.Utility ClientInfo
        {
            get { return TalvaFen.Utilities.Utility.Instance; }
        }
    }

    internal static class DialogDictionary
    {
        internal static LiveViewController Current
        {
            get { return LiveViewController.Instance; }
        }
    }
}
