using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Newtonsoft.Json.Linq;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Virtuallization.Core;
using TalvaFen.Logging;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using TalvaFen.PluginCore.Transport;
using TalvaFen.Utilities;
using TalvaFen.View.Commanding;
using TalvaFen.View.Controller;
using TalvaFen.View.Structures;
using License = TalvaFen.PluginCore.Structures.License;

namespace TalvaFen.View.ViewModel
{
    /// <summary>
    /// The view model's members that its pieces use and none of them holds. Where a piece names a member
    /// that another piece holds under another name, the name here reads and writes that member.
    /// </summary>
    public sealed partial class TalvaFenViewModel : ViewModelBase, ILiveController
    {
        private TalvaFenViewType currentViewType;
        private ContactItem selectedUser;
        private OutlookMailRecord selectedEmailRecord;
        private VirtualCollection<ContactItem> contactVirtualCollection;

        void TransportCallback.OnAuthCallback(bool error, TransportData data) => OnAuthCallback(error, data);

        #region Setup

        /// <summary>
        /// The logger, as the pieces pass it on.
        /// </summary>
        public LoggingHelper LoggingHelper
        {
            get { return TalvaFen.Logging.LoggingHelper.Instance; }
        }

        /// <summary>
        /// Registers the new view model with the program (as the View's model and as its licence controller, and the
        /// View's list of system messages as the program's), and lists the plug-ins loaded.
        /// </summary>
        private static void Setup(LoggingHelper logger)
        {
            InboxObjects.Instance.SetTalvaFenViewModel(_self);
            InboxObjects.Instance.SetController(_self);
            InboxObjects.Instance.SetSystemMessageManager(ProviderService.Instance);
            IndexerController.Instance.PropertyChanged += _self.OnIndexerRequest;
            PageInfoFileLayout.Instance.Start();
            foreach (License plugin in LivePlugins.Instance.GetLoadedPlugins().Values)
            {
                _self.AddInstalledPlugin(plugin);
            }
            _self.RestoreSettings();
            Utility.Instance.OnSendLog = _self.SendLogArchive;
            logger.Info("View model set up");
        }

        /// <summary>
        /// What the indexing status (IndexerController) announces: index now (the host starts indexing), its status
        /// window shown (the indexing view), a folder's indexing cancelled (its row).
        /// </summary>
        private void OnIndexerRequest(object sender, PropertyChangedEventArgs e)
        {
            IndexerController indexer = IndexerController.Instance;
            switch (e.PropertyName)
            {
                case "IndexNow":
                    StartIndexingCallback start = StartIndexingCallback;
                    if (indexer.IndexNow && start != null)
                    {
                        start();
                    }
                    indexer.ShowUI();
                    break;
                case "StatusWindowShown":
                    ParentViewContainer.SwitchView(TalvaFenViewType.IndexView);
                    break;
                case "FolderIndexCanceled":
                    foreach (IndexedItem item in IndexingFolders.Where(i => i.FolderPath == indexer.FolderToCancel))
                    {
                        item.IsCancelled = true;
                        item.State = IndexingState.Aborting;
                    }
                    break;
            }
        }

        /// <summary>
        /// What the settings kept in the registry: the bars' positions, the language, the suggestions' strategy.
        /// </summary>
        private void RestoreSettings()
        {
            LoadSavedPositions();
            TalvaFenFunctions.RestoreLanguage();
            AutoCompleteStrategy = (AutoCompleteLoadStrategy)Utility.GetRegistryValue<int>("AutoCompleteDownload");
            CurrentTalvaFenAvailableAutoCompleteStrategy = talvaFenAvailableAutoCompleteStrategies.FirstOrDefault(s => s.Value == AutoCompleteStrategy).Key;
        }

        /// <summary>
        /// Sends the logs' archive (Utility.SendLogs deletes it afterwards): a copy is kept in the temporary folder and put
        /// on the clipboard, and the host opens a new mail to paste it in.
        /// </summary>
        private void SendLogArchive(string archive)
        {
            string kept = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(archive));
            System.IO.File.Copy(archive, kept, true);
            Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { kept });
            OnCreateMailDelegate create = OnCreateMailDelegate;
            if (create != null)
            {
                create(string.Empty);
            }
        }

        private LiveViewController ParentViewContainer
        {
            get { return LiveViewController.Instance; }
        }

        #endregion

        #region Other names of the pieces' members

        public string FullText
        {
            get { return SearchKeywords; }
            set { SearchKeywords = value; }
        }

        public IList<OutlookMailRecord> SearchList
        {
            get { return SearchConversationsList; }
            set { SearchConversationsList = value; }
        }

        public IList<OutlookMailRecord> SearchSubjectList
        {
            get { return SearchConversationsList; }
            set { SearchConversationsList = value; }
        }

        public ObservableCollection<ContactItem> FullTextContactsSearchList
        {
            get { return SearchContactList; }
            set { SearchContactList = value; }
        }

        public ObservableCollection<ContactItem> ExtendedSearchConversationsList
        {
            get { return SearchExtendedContactList; }
            set { SearchExtendedContactList = value; }
        }

        public ObservableCollection<ContactItem> DestinationContactList
        {
            get { return ContactsList; }
            set
            {
                ContactsList = value;
                OnPropertyChanged("ContactsGoBackButtonVisibility");
            }
        }

        public string ContactNamingScope
        {
            get { return ContactsListHeading; }
            set { ContactsListHeading = value; }
        }

        public ActionAfterAddingEmailDelegate Operation
        {
            get { return AfterAddEmailActionDelegate; }
        }

        #endregion

        #region Search

        public string CurrentAccountType { get; set; }

        public PersonViewSearchType CurrentSearchViewType { get; set; }

        public ListSortDirection ContactsSortDirection { get; set; }

        public bool IsNotShowingSearch
        {
            get { return SubViewType != TalvaFenSubViewType.Search; }
        }

        private void UpdateContactCacheAsync(string keyword)
        {
            Task.Run(() => AppContext.Instance.CacheService.Refresh(keyword));
        }

        private void ExecuteAdvancedSearch(string text)
        {
            PageInfoFileLayout.Instance.QueueSearch(text, true);
        }

        private void ExecuteSearchCommandActionMethod(object x)
        {
            ExecuteAdvancedSearch(x as string ?? FullText);
        }

        /// <summary>
        /// Scopes the contacts to the term; true when that leaves one person, who is then selected.
        /// </summary>
        private bool SearchContacts(string term)
        {
            SearchAndScopeContacts(term);
            selectedUser = SearchContactList.Count == 1 ? SearchContactList[0] : null;
            return selectedUser != null;
        }

        private void SeekForPickedPerson(string name, string email)
        {
            ParentViewContainer.SelectContact(email, name, true);
        }

        private void UpdateContactsHeader(string heading, ListSortDirection direction)
        {
            ContactsListHeading = heading;
            IEnumerable<ContactItem> sorted = direction == ListSortDirection.Ascending
                ? ContactsList.OrderBy(c => c.Name) : ContactsList.OrderByDescending(c => c.Name);
            ContactsList = new ObservableCollection<ContactItem>(sorted.ToList());
        }

        #endregion

        #region Views

        private void ExecuteShowView(TalvaFenSubViewType subViewType)
        {
            ParentViewContainer.ShowSubView(subViewType);
        }

        private void SwitchView(TalvaFenSubViewType subViewType)
        {
            ParentViewContainer.SwitchView(subViewType);
        }

        private void SwitchView(MailViewType mailViewType)
        {
            switch (mailViewType)
            {
                case MailViewType.Attachments: SwitchView(TalvaFenSubViewType.FullAttachments); break;
                case MailViewType.Links: SwitchView(TalvaFenSubViewType.FullLinks); break;
                default: SwitchView(TalvaFenSubViewType.FullConversations); break;
            }
        }

        private void SetTalvaFenState(TalvaFenAuthSubViewType authSubViewType)
        {
            AuthSubViewType = authSubViewType;
        }

        public Visibility CollapseToolbarVisibility { get; set; } = Visibility.Visible;

        public bool IsNotIndexing
        {
            get { return !IsIndexInProgress; }
        }

        public bool IsIndexObsolete
        {
            get { return Utility.ShouldTalvaFenReindex(); }
        }

        #endregion

        #region Mail

        private string CurrentEmail
        {
            get { return AppContext.Instance.ExchangeService.Username; }
        }

        /// <summary>
        /// Opens items through the host while it has given the view model its open-mail callback.
        /// </summary>
        private TalvaFenViewModel MailClient
        {
            get { return OnOpenMailDelegate != null ? this : null; }
        }

        private void OpenItem(string entryId, string storeId)
        {
            OnOpenMailDelegate(entryId, storeId);
        }

        #endregion

        #region The selected person

        public string SelectedUserFirstMailRecieved
        {
            get { return SelectedUserFirstContactedDate; }
            set { SelectedUserFirstContactedDate = value; }
        }

        public string SelectedUserLastMailRecieved
        {
            get { return SelectedUserFirstHeardDate; }
            set { SelectedUserFirstHeardDate = value; }
        }

        public string SelectedUserLastMailSent
        {
            get { return SelectedUserLastContactedDate; }
            set { SelectedUserLastContactedDate = value; }
        }

        public string SelectedUserLastMailRecievedD
        {
            get { return SelectedUserLastHeardDate; }
            set { SelectedUserLastHeardDate = value; }
        }

        public Visibility InsightBoxUserDetailsVisibility
        {
            get { return string.IsNullOrEmpty(SelectedUserEmail) ? Visibility.Collapsed : Visibility.Visible; }
        }

        private void DisplayUserInformationInsightBox(string email)
        {
            OnPropertyChanged("InsightBoxUserDetailsVisibility");
        }

        private static string getValid(string text)
        {
            return string.IsNullOrWhiteSpace(text) ? string.Empty : text.Trim();
        }

        private static System.Windows.Media.ImageSource GetPictureForEmailAddress(LoggingHelper logger, string email, out UserPictureType type)
        {
            type = UserPictureType.None;
            ILiveData data = InboxObjects.Instance.LiveData;
            return data == null || string.IsNullOrEmpty(email) ? null : data.GetPersonImage(email, out type);
        }

        private static long GetRankOfUser(LoggingHelper logger, string email)
        {
            ILiveData data = InboxObjects.Instance.LiveData;
            return data == null || string.IsNullOrEmpty(email) ? 0 : data.GetPersonRank(email);
        }

        public IList<OutlookMailRecord> BodyList
        {
            get { return SearchBodyList; }
        }

        /// <summary>
        /// Has every binding read the property again (all of them for an empty name).
        /// </summary>
        private void ExecuteLayoutRefresh(string propertyName)
        {
            NotifyPropertyChanged(propertyName);
        }

        #endregion

        #region The signed-in user's settings

        private static bool IsCachedDataPresent(UserSettings settings, string productId)
        {
            return settings.ProductId == productId && settings.AccountsOrder.Count > 0;
        }

        private static PermissionsV3 GetConfiguredPermissionsFromSettings(UserSettings settings)
        {
            return LivePlugins.Instance.LoadPermissionsV3(settings.ProductId);
        }

        private static void SetCachedLinkedInData(UserSettings settings, IEnumerable<string> linkedInIds)
        {
            settings.LinkedInIds = (linkedInIds ?? new string[0]).ToList();
            settings.Save();
        }

        private static void SetCachedSocialConnectionsOrder(UserSettings settings, IEnumerable<string> order)
        {
            settings.SocialConnectionsOrder = (order ?? new string[0]).ToList();
            settings.Save();
        }

        private static void SetCachedAccountsOrder(UserSettings settings, IEnumerable<string> order)
        {
            settings.AccountsOrder = (order ?? new string[0]).ToList();
            settings.Save();
        }

        /// <summary>
        /// Lets go of the person's lists (and of the marked sent folders when asked).
        /// </summary>
        private void FreeConversationsData(bool clearMarkedSentFolders)
        {
            ConversationsList = null;
            AttachmentList = null;
            LinksList = null;
            Contacts = null;
            if (clearMarkedSentFolders && sentFolders != null)
            {
                sentFolders.Clear();
            }
        }

        /// <summary>Asks the user to sign in: the sign-in screens (MainAuth) at the given one.</summary>
        private void ShowSignInMessage(TalvaFenAuthSubViewType authSubViewType)
        {
            AuthSubViewType = authSubViewType;
            viewType = TalvaFenViewType.MainAuth;
        }

        /// <summary>
        /// Shows the kept data again: the selected person's lists are loaded afresh.
        /// </summary>
        private void ModifyViewForCachedData()
        {
            if (!string.IsNullOrEmpty(SelectedUserEmail))
            {
                PageInfoFileLayout.Instance.QueueFolder(SelectedUserEmail, SelectedUserName, true);
            }
        }

        #endregion

        #region Settings and sign-up

        internal const string DefaultWidthSelection = "Width 1";
        internal const string AutoCompleteLoadFirstStrategy = "Load the first suggestion";
        internal const string AutoCompleteLoadAllResultsStrategy = "Load all suggestions";
        internal const string AutoCompleteManualStrategy = "Manual";
        internal const string AutoCompleteDisabledStrategy = "Disabled";
        internal const string AutoCompleteModeEverylettertyped = "Every letter typed";
        internal const string AutoCompleteModeTwolletters = "After two letters";
        internal const string AutoCompleteModeFourletters = "After four letters";
        internal const string AutoCompleteModeSixletters = "After six letters";
        internal const string AutoCompleteModeEightletters = "After eight letters";

        private const double PageSizeCount = 40;
        private const double TalvaFenMinimumContextualSearchPanelWidth = 240;
        private const double WithCentreScreenInset = 20;

        public AutoCompleteLoadStrategy AutoCompleteStrategy { get; set; }

        public bool TrackIndexing { get; set; }

        public bool IsUILoaded { get; set; }

        public bool ProfileUpdated { get; set; }

        /// <summary>The pane's width as kept in the registry.</summary>
        public int TalvaFenWidth
        {
            get { return Utility.GetPaneWidthRegistry(); }
        }

        private static TalvaFenViewModel Self
        {
            get { return Instance; }
        }

        private void SaveAndSwitchView(TalvaFenViewType viewType)
        {
            SavePositions();
            ParentViewContainer.SwitchView(viewType);
        }

        /// <summary>
        /// Reads the licence's state and shows its text (and the trial's days).
        /// </summary>
        private void LoadInitialViewAndCheckTrialStatus()
        {
            SetLicenseValidity(LivePlugins.Instance.IsLicenseValid(Utility.Instance.PRODUCT_ID, false));
            SetLicenseText(Utility.Instance.PRODUCT_ID);
        }

        private void VerboseAuthTrace(string message)
        {
            LoggingHelper.Debug((object)message);
        }

        /// <summary>
        /// Sign-in is possible with an address and a password typed.
        /// </summary>
        private bool CanExecuteSigninOrGotoCurrentCommand(object parameter)
        {
            System.Windows.Controls.PasswordBox password = parameter as System.Windows.Controls.PasswordBox;
            return !string.IsNullOrEmpty(AuthRegistrationEmail) && password != null && password.Password.Length > 0;
        }

        private void ExecuteAuthenticate(string email, string hash, bool enableSocialView)
        {
            ExecuteWebSignin(email, hash, enableSocialView);
        }

        /// <summary>
        /// Next, after the auth completed: a signed-in user goes on to the starting page (indexing), a new registration
        /// to the sign-in with the message.
        /// </summary>
        private void SetViewAfterRegistration(string message)
        {
            if (CurrentOperation == RegistrationOperations.Login)
            {
                SaveAndSwitchView(TalvaFenViewType.StartingPage);
                return;
            }
            AuthCompletedMessage = message;
            AuthSubViewType = TalvaFenAuthSubViewType.Signin;
        }

        #endregion

        #region The shown person and lists

        public string CurrentDisplayedPersonEmail
        {
            get { return SelectedUserEmail; }
            set { SelectedUserEmail = value; }
        }

        public string CurrentDisplayedPersonName
        {
            get { return SelectedUserName; }
            set { SelectedUserName = value; }
        }

        public ObservableCollection<ContactItem> ExtendedContactsList
        {
            get { return ExtendedContacts; }
        }

        public ObservableCollection<ContactItem> UnknownContactsList
        {
            get { return SearchUnknownContactList; }
        }

        /// <summary>The sorted view of the search list, when a view has made one.</summary>
        public ICollectionView SortTextLTRView { get; set; }

        private void SetCurrentPersonImageFromEmail(string email)
        {
            CurrentDisplayedPersonEmail = email;
            OnPropertyChanged("CurrentDisplayedPersonImage");
        }

        public System.Windows.Media.ImageSource CurrentDisplayedPersonImage
        {
            get { return SelectedUserPicture; }
        }

        private void RefreshCurrentPerson(string email, string name)
        {
            SetCurrentDisplayedPerson(email, name);
            ShowUser(email, name);
        }

        /// <summary>
        /// Shows the contact as the index now holds it.
        /// </summary>
        private void RefreshContact(string email, string name)
        {
            ContactItem shown = Contacts.FirstOrDefault(c => string.Equals(c.Email, email, StringComparison.OrdinalIgnoreCase));
            ContactItem fresh = InboxObjects.Instance.LiveData == null ? null : InboxObjects.Instance.LiveData.GetContactRecord(email);
            if (shown != null && fresh != null)
            {
                Contacts[Contacts.IndexOf(shown)] = fresh;
            }
        }

        private void SetConversationListVirtualCollection(IList<OutlookMailRecord> conversations)
        {
            ConversationsList = conversations;
        }

        private void SetAttachmentViewList(IList<AttachmentItem> attachments)
        {
            AttachmentList = attachments;
        }

        private void SetViewLinks(IList<LinkItem> links)
        {
            LinksList = links;
        }

        private void SetViewContactsList(ObservableCollection<ContactItem> contacts)
        {
            Contacts = contacts;
        }

        private void SetViewExtendedContactsList(ObservableCollection<ContactItem> contacts)
        {
            ExtendedContacts = contacts;
        }

        private void ClearSentFolders()
        {
            if (sentFolders != null)
            {
                sentFolders.Clear();
            }
        }

        /// <summary>
        /// The search box's width sets the search panel's, where it leaves room for the panel.
        /// </summary>
        private void ConditionalSetUserWidth(double width)
        {
            if (width > TalvaFenMinimumContextualSearchPanelWidth)
            {
                SearchContextWindowWidth = width;
            }
        }

        #endregion

        #region Positions, social tokens, invitations, integrations

        public GridLength MailBarLength { get; set; }

        public GridLength FolderBarLength { get; set; }

        public int SelectedBar { get; set; }

        public int SelectedIndexingBackgroundThread { get; set; }

        public string LinkedInToken { get; set; }

        public string TwitterToken { get; set; }

        public string FacebookToken { get; set; }

        public bool IsSocialValid
        {
            get { return isLinkedInValid || isTwitterValid || isFacebookValid; }
        }

        /// <summary>The user whose social accounts the View reads (the signed-in e-mail).</summary>
        public string ActiveUser
        {
            get { return string.IsNullOrEmpty(AuthRegistrationEmail) ? CurrentEmail : AuthRegistrationEmail; }
        }

        private static LinkedInRecord GetLinkedInRecord(ILiveData data, string email)
        {
            return GlobalCache.LinkedInRecords.GetOrEmpty(email);
        }

        private static TwitterRecord GetTwitter(ILiveData data, string email)
        {
            return GlobalCache.TwitterRecords.GetOrEmpty(email);
        }

        private static FacebookRecord GetAvailableFacebook(ILiveData data, string email)
        {
            return GlobalCache.FacebookRecords.GetOrEmpty(email);
        }

        public ObservableCollection<ContactItem> LoadContactList
        {
            get { return Contacts; }
        }

        /// <summary>Keeps the contacts as the list the search scope is taken back to.</summary>
        private void EnumerateContactSaving(ObservableCollection<ContactItem> contacts)
        {
            originalContactsList = new ObservableCollection<ContactItem>(contacts);
        }

        public ObservableCollection<OutlookUser> IncomingRequests { get; } = new ObservableCollection<OutlookUser>();

        public string FriendShipTextProperty { get; set; }

        private List<License> GetAvailableLicenses()
        {
            return pluginsList.ToList();
        }

        private void AssociateIntegration(object parameter)
        {
            IntegrationsController.Instance.Associate(parameter as License);
        }

        private void DeAssociateIntegration(object parameter)
        {
            IntegrationsController.Instance.DeAssociate(parameter as License);
        }

        private void SetTrialTextProperty(bool isRevoked, int trialDays, string installedDate)
        {
            ShowElapsedDays(isRevoked, trialDays, installedDate);
        }

        /// <summary>
        /// The search box was emptied: the person's own lists show again.
        /// </summary>
        private void PerformRegularSearch()
        {
            ReleaseSearchMemory();
            ResetSearchScope();
        }

        #endregion

        #region Drag and drop, export, categories

        public string SelectedEmailAddress
        {
            get { return SelectedUserEmail; }
        }

        public string SelectedDisplayName
        {
            get { return SelectedUserName; }
        }

        public OnExpandViewDelegete ExpandView
        {
            get { return ExpandViewCallback; }
        }

        public CollapseViewDelegete CollapseView
        {
            get { return OnCollapseView; }
        }

        public IEnumerable<string> Categories
        {
            get { return ContactHelper.Instance.Categories; }
        }

        private LiveViewController MainPage
        {
            get { return ParentViewContainer; }
        }

        private LiveViewController ClientContext
        {
            get { return ParentViewContainer; }
        }

        private ViewStrings T
        {
            get { return AppContext.Instance.LocalizationService; }
        }

        /// <summary>
        /// Opens the shown attachment through the host (which needs the attachment's position in its mail).
        /// </summary>
        private Action<string, string, string, bool> OpenAttch
        {
            get
            {
                OpenAttachmentDelegate open = OnOpenAttachmentDelegate;
                if (open == null)
                {
                    return null;
                }
                return (sender, fileName, entryId, openLocally) =>
                {
                    AttachmentItem attachment = AttachmentList.Concat(SearchAttachmentsList ?? new List<AttachmentItem>())
                        .FirstOrDefault(a => a.EntryID == entryId && a.FileName == fileName);
                    open(entryId, fileName, attachment == null ? 0 : attachment.Position, openLocally);
                };
            }
        }

        private void ClickContactPanel(string name, string email, string emailOrExchangeDN)
        {
            ParentViewContainer.SelectContact(string.IsNullOrEmpty(email) ? emailOrExchangeDN : email, name, true);
        }

        private void UpdateConversation(string name, string email)
        {
            ParentViewContainer.SelectContact(email, name, true);
        }

        /// <summary>
        /// Keeps the folders the user chose as the ones Outlook's data service watches.
        /// </summary>
        private bool SaveMonitoredFolders(ObservableCollection<FolderClass> folders)
        {
            TalvaFen.Teleporter.OutlookDataService.Instance.Folders = folders;
            return folders.Count > 0;
        }

        private void SaveSettings()
        {
            SavePositions();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The addresses found in an imported text become the people to invite.
        /// </summary>
        private void ImportText(string content)
        {
            string[] emails = Utility.Instance.ExtractEmailsFromString(content, true);
            SetContactsUsingOutlook(emails.Select(e => new OutlookUser { EmailAddress = e, DisplayName = e }).ToList());
        }

        #endregion

        #region Mail statistics chart

        private readonly List<string> labels = new List<string>();

        /// <summary>The selected person's mails per weekday, the chart's column values (SetUiCommon fills them anew).</summary>
        public LiveCharts.ChartValues<MailPoint> MailFrequencyRecords { get; } = new LiveCharts.ChartValues<MailPoint>();

        public bool IsNeedRefreshBusinessHours { get; set; }

        public string BusinessHours { get; set; }

        private LiveCharts.SeriesCollection series;

        public LiveCharts.SeriesCollection Series
        {
            get { return series; }
            set { series = value; OnPropertyChanged("Series"); }
        }

        public Func<double, string> YFormatter { get; set; }

        public int HighestFrequency { get; set; }

        public Visibility CurrentMainPanelVisibility { get; set; }

        public Visibility UpdateBannerVisibility { get; set; }

        #endregion

        #region Web sign-in (the second auth implementation's names)

        private static string[] Pool(int size, params object[] indexAndText)
        {
            string[] pool = new string[size];
            for (int i = 0; i < indexAndText.Length; i += 2)
            {
                pool[(int)indexAndText[i]] = (string)indexAndText[i + 1];
            }
            return pool;
        }

        /// <summary>The sign-in request's parameter names and values.</summary>
        private static readonly string[] stringDigitsPool1 = Pool(131,
            8, "passcode", 22, "password", 23, "device", 40, "path", 46, "email", 50, "version", 56, "licensekey",
            70, "socialview", 80, "email", 85, "product", 94, string.Empty, 127, "language", 130, "registration");

        private static readonly string[] stringDigitsPool2 = Pool(60, 59, "x64");

        private static readonly string[] assemblyResolver3 = Pool(9, 8, "x86");

        /// <summary>The sign-in and sign-up answers' keys and statuses, and the messages they lead to.</summary>
        private static readonly string[] jpsonPool1 = Pool(461,
            345, "The e-mail address or the password is wrong.",
            430, "message", 431, "error", 432, "The server refused the request: {0}",
            433, "invalid_password", 434, "invalid_user", 435, "not_confirmed", 436, "locked", 437, "disabled",
            438, "ok", 439, "Signed in.", 440, "The sign-in's answer could not be read", 442, "update_required",
            443, "exists", 444, "invalid_email", 445, "The sign-up's answer could not be read",
            446, "GraphVisibility", 447, "IsAxisVisible", 448, "userInfo",
            449, "Please confirm your e-mail address first (see the mail we sent you).", 450, "This account is locked.",
            451, "Try again", 452, "Signed in: {0}", 453, "This account is locked.", 454, "This account is disabled.",
            455, "An account with this e-mail address exists: please sign in.", 456, "The e-mail address is not valid.",
            457, "The server could not register this account.", 458, "TalvaFen", 459, "https://www.talvafen.com",
            460, "The about box could not be shown");

        private static readonly string[] jpsonPool2 = Pool(469, 466, "status", 468, "currentStatus");

        private ViewStrings LocLib
        {
            get { return AppContext.Instance.LocalizationService; }
        }

        private LoggingHelper Logger
        {
            get { return LoggingHelper; }
        }

        public string ProgressMessage
        {
            get { return AuthProgressMessage; }
            set { AuthProgressMessage = value; }
        }

        public string RegistrationInfoMessage
        {
            get { return AuthErrorMessage; }
            set { AuthErrorMessage = value; }
        }

        public string RegistrationInfoButtonText
        {
            get { return AuthErrorRetryActionText; }
            set { AuthErrorRetryActionText = value; }
        }

        public string StartIndexingContent
        {
            get { return AuthRevokedExpiredMessage; }
            set { AuthRevokedExpiredMessage = value; }
        }

        /// <summary>Shows the auth screen; the completed one (StartIndexing) says what the progress said.</summary>
        private void ShowInAuthSubView(TalvaFenAuthSubViewType authSubViewType)
        {
            if (authSubViewType == TalvaFenAuthSubViewType.StartIndexing)
            {
                AuthCompletedMessage = ProgressMessage;
            }
            AuthSubViewType = authSubViewType;
        }

        internal void SwitchAuthSubView(TalvaFenAuthSubViewType authSubViewType) => ShowInAuthSubView(authSubViewType);

        /// <summary>The operation the answer is for (the request's payload).</summary>
        private static RegistrationOperations VerifyFenreRelLicense(RegistrationOperations operation)
        {
            return operation;
        }

        /// <summary>The chart is built for the person shown; its day labels are the chart's axis labels.</summary>
        private Action ShowChartAction(string email)
        {
            return () =>
            {
                SetUiCommon();
                AxisLabels = labels.ToArray();
                OnPropertyChanged("AxisLabels");
            };
        }

        private void OnAfterAddEmail(object parameter)
        {
            ActionAfterAddingEmailDelegate after = AfterAddEmailActionDelegate;
            if (after != null)
            {
                after();
            }
        }

        /// <summary>Edits the profile of the contact or address given (one of the user's own), else of the person shown.</summary>
        private void OnEditProfile(object parameter)
        {
            ContactItem contact = parameter as ContactItem;
            string email = parameter as string;
            if (contact != null)
            {
                EditProfile(contact.Name, contact.Email);
                return;
            }
            EditProfile(email ?? SelectedUserName, email ?? SelectedUserEmail);
        }

        private void OnExpandView(object parameter)
        {
            OnExpandViewDelegete expand = ExpandViewCallback;
            if (expand != null)
            {
                expand();
            }
        }

        private void OnStartIndexing(object parameter)
        {
            IndexerController.Instance.IndexNow = true;
        }

        private void OnSkipToMainWindow(object parameter)
        {
            ParentViewContainer.SwitchView(TalvaFenViewType.MainWindow);
        }

        /// <summary>
        /// Applies the licence text given (read first, as a licence file is, so that ApplyLicense checks it), or opens the
        /// purchase page when none is.
        /// </summary>
        private void OnPurchaseOrApplyLicense(object parameter)
        {
            string license = parameter as string;
            if (string.IsNullOrWhiteSpace(license))
            {
                ParentViewContainer.PurchaseMoreLicenses();
                return;
            }
            license = license.Trim();
            if (!OutlookAddInDataContainer.LicenseInformation.ContainsKey(license))
            {
                OutlookAddInDataContainer.LicenseInformation[license] = LivePlugins.Instance.LoadLicenseV2(license);
            }
            ApplyLicense(license);
        }

        private void OnTellUserOfRank(object parameter)
        {
            TellAFriend(SelectedUserName, SelectedUserEmail, RankText);
        }

        private string rankMailRecipient
        {
            get { return SelectedUserName; }
        }

        private string rankMailSubject
        {
            get { return RankText; }
        }

        /// <summary>The address the rank mail goes to (the selected person's).</summary>
        public string RankMailBody
        {
            get { return SelectedUserEmail; }
        }

        /// <summary>
        /// Has the host write the person a mail about their rank, greeting the short name that Tell of the rank hands.
        /// </summary>
        private void SendRankMail(string recipientName, string rank, string email)
        {
            TellAFriend(recipientName ?? string.Empty, email, rank);
        }

        #endregion

        #region The main piece's actions

        private FolderListEdit foldersEdit;
        private FolderListEdit sentFoldersEdit;

        /// <summary>Whether the folder lists show the most recently used folders first.</summary>
        public bool IsMRU { get; set; }

        public FolderClass SelectedFolder { get; set; }

        public int SelectedIndexOfPanoramaItem { get; set; }

        /// <summary>Why the user removes an address (the removal popup's text).</summary>
        public string RemovalReasons { get; set; }

        private OutlookAddInDataContainer OutlookAddInDataContainer
        {
            get { return TalvaFen.View.OutlookAddInDataContainer.Instance; }
        }

        private OutlookMailRecord SelectedMail
        {
            get { return selectedEmailRecord ?? ConversationsList.FirstOrDefault(); }
        }

        /// <summary>The mail row selected in a list of mails: the mail that the rows' copy commands read.</summary>
        public OutlookMailRecord SelectedEmailRecord
        {
            get { return selectedEmailRecord; }
            set { selectedEmailRecord = value; }
        }

        private void CreateMail()
        {
            CreateNewMail(SelectedUserEmail);
        }

        private void CreateMeeting()
        {
            CreateNewMeeting(SelectedUserEmail);
        }

        private void CreateAppointment()
        {
            CreateNewAppointment(SelectedUserEmail);
        }

        /// <summary>Opens the person's profile to edit, and saves it to Outlook's contacts.</summary>
        private void CreateContact()
        {
            EditProfile(SelectedUserName, SelectedUserEmail);
        }

        private void EditContact()
        {
            CreateContact();
        }

        private void ViewAllConversations()
        {
            SwitchView(MailViewType.Conversations);
        }

        private void ViewAllAttachments()
        {
            SwitchView(MailViewType.Attachments);
        }

        private void ViewAllLinks()
        {
            SwitchView(MailViewType.Links);
        }

        private void CopyEmail(object parameter)
        {
            ContactItem contact = parameter as ContactItem;
            string email = contact != null ? contact.Email : parameter as string ?? SelectedUserEmail;
            if (!string.IsNullOrEmpty(email))
            {
                Clipboard.SetText(email);
            }
        }

        private void CopyVCF(string email)
        {
            PersonInfoRecord person = GlobalCache.GetMailContactsRecord(LoggingHelper, email ?? SelectedUserEmail);
            if (person != null)
            {
                Clipboard.SetText(person.ToVCard(null));
            }
        }

        private void CopyInboundMessageSubject()
        {
            if (SelectedMail != null)
            {
                Clipboard.SetText(SelectedMail.Subject ?? string.Empty);
            }
        }

        private void CopyInboundMessageTextBody()
        {
            if (SelectedMail != null)
            {
                Clipboard.SetText(SelectedMail.Body ?? string.Empty);
            }
        }

        /// <summary>Adds the address typed in the e-mails' box to the user's own.</summary>
        private void AddMyEmail()
        {
            string email = TempSearchKeywords;
            if (RegexChecker.ValidEmailAddress(email) && !OutlookAddInDataContainer.CurrentUserEmails.Contains(email))
            {
                OutlookAddInDataContainer.CurrentUserEmails.Add(email);
                TalvaFenFunctions.RefreshEmailAddressesListing(this);
            }
        }

        /// <summary>Cancels the indexing of the folders being indexed (through the indexing status).</summary>
        private void CancelFolderIndex()
        {
            foreach (IndexedItem item in IndexingFolders.Where(i => i.State == IndexingState.Indexing).ToList())
            {
                IndexerController.Instance.CancelFolderIndexing(item.FolderPath);
            }
        }

        private void PluginInvoke(string pluginId)
        {
            if (!string.IsNullOrEmpty(pluginId))
            {
                LivePlugins.Instance.InvokePlugin(pluginId);
            }
        }

        /// <summary>Opens ("Visible") or closes the pane.</summary>
        private void TalvaFenVisibility(object parameter)
        {
            if (string.Equals(parameter as string, "Visible", StringComparison.OrdinalIgnoreCase))
            {
                OnExpandView(parameter);
                return;
            }
            ParentViewContainer.CloseTalvaFenWindow();
        }

        /// <summary>Starts TalvaFen's tools (the Validator) from the installation folder.</summary>
        private void LaunchTools()
        {
            Process.Start(System.IO.Path.Combine(Utility.GetInstallationDir(), "TalvaFen.Tools.exe"));
        }

        internal string SelectedFolderId
        {
            get { return SelectedFolder == null ? null : SelectedFolder.EntryId; }
        }

        internal void SetItemCounts(long mails, long attachments, long links)
        {
            ConversationsCount = mails;
            AttachmentsCount = attachments;
            LinksCount = links;
        }

        /// <summary>Scopes the contacts to the keywords (the contacts drawer's search).</summary>
        internal void SearchContactsFor(string keywords)
        {
            FullText = keywords;
            SearchAndScopeContacts(keywords);
        }

        internal void ShowIntegrations()
        {
            PrepareIntegrations();
            ParentViewContainer.SwitchView(TalvaFenSubViewType.Integrations);
        }

        internal void SetWidth(string widthName)
        {
            int width;
            if (widthName != null && talvaFenAvailableWidths.TryGetValue(widthName, out width))
            {
                TalvaFenSelectedWidth = widthName;
                Utility.SetPaneWidthRegistry(width);
                ResizeTalvaFenDelegate resize = ResizeTalvaFenDelegate;
                if (resize != null)
                {
                    resize();
                }
            }
        }

        #endregion

        #region Invitations

        private IEnumerable<OutlookUser> ChosenUsers
        {
            get { return (OriginalContactsUsingOutlook ?? new List<OutlookUser>()).Where(u => u.bChosen); }
        }

        /// <summary>Writes the invitation to the chosen people (the host opens it as a new mail).</summary>
        private void InviteContacts(object parameter = null)
        {
            string to = string.Join("; ", ChosenUsers.Select(u => u.EmailAddress));
            OnCreateMailDelegate create = OnCreateMailDelegate;
            if (create != null && to.Length > 0)
            {
                create(to);
                foreach (OutlookUser user in ChosenUsers)
                {
                    user.IsPending = true;
                }
            }
        }

        private void TriggerInviteAll()
        {
            foreach (OutlookUser user in OriginalContactsUsingOutlook ?? new List<OutlookUser>())
            {
                user.bChosen = true;
            }
            InviteContacts();
        }

        /// <summary>The people to invite, read again from Outlook's address book (through the host).</summary>
        private void InviteSelectedUsersReload()
        {
            GetOutlookAddressBook book = OnGetOutlookAddressBookDelegate;
            List<OutlookContact> contacts = (book == null ? null : book()) ?? new List<OutlookContact>();
            SetContactsUsingOutlook(contacts.Where(c => !string.IsNullOrEmpty(c.Email))
                .Select(c => new OutlookUser { EmailAddress = c.Email, DisplayName = c.DisplayName }).ToList());
        }

        public System.Windows.Input.ICommand SynchronizeContactsCommand => new RelayCommand(x => SynchronizeContacts());

        /// <summary>
        /// Compares the View's contacts with Outlook's address book (SynchronizeContacts); Apply saves the chosen contact
        /// to the address book through the host.
        /// </summary>
        private void SynchronizeContacts()
        {
            GetOutlookAddressBook book = OnGetOutlookAddressBookDelegate;
            var window = new Views.Popup.SynchronizeContacts(book == null ? null : book());
            if (window.ShowDialog() == true)
            {
                OutlookAddressItem chosen = window.lvContact.SelectedItem as OutlookAddressItem;
                ContactItem contact = chosen == null ? null : ContactsList.FirstOrDefault(c => string.Equals(c.Email, chosen.Email, StringComparison.OrdinalIgnoreCase));
                UpdateOutlookAddressBookHandler update = OnUpdateOutlookAddressBookDelegate;
                if (contact != null && update != null)
                {
                    update(contact);
                }
            }
        }

        internal void ClearCheckedUsers()
        {
            foreach (OutlookUser user in OriginalContactsUsingOutlook ?? new List<OutlookUser>())
            {
                user.bChosen = false;
            }
            OnPropertyChanged("ChosenContactsUsingOutlook");
            OnPropertyChanged("SelectedOutlookUsersCommentary");
        }

        private void PreviewInviteText()
        {
            DialogHelper.ShowMsg(TalvaFenStrings.MAILTOTEXT);
        }

        #endregion

        #region Licence controller (ILiveController)

        /// <summary>
        /// The server's licence answer: applies the licence it carries for the product it names.
        /// </summary>
        public void ProcessLicense(JObject response)
        {
            string license = response.GetValue<string>("license");
            string productId = response.GetValue<string>("productId") ?? Utility.Instance.PRODUCT_ID;
            if (!string.IsNullOrEmpty(license))
            {
                SetCurrentLicense(license, productId, response.GetValue<string>("purchasePage"), LicenseVersion.V3);
            }
        }

        public bool GetMainLicense(out string name, out string email, out string company)
        {
            name = AuthRegistrationName ?? string.Empty; // the rank mail's signature splits it: no name signs it as a fan
            email = AuthRegistrationEmail;
            company = AuthRegistrationCompany;
            return !string.IsNullOrEmpty(email) && isLicenseValid;
        }

        public void Pin()
        {
            IsProfilePinned = true;
        }

        public void Unpin()
        {
            IsProfilePinned = false;
        }

        #endregion
    }
}
