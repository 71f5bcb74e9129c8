using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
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
using TalvaFen.View.Controller;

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
        /// Registers the new view model with the program (as the View's model and as its licence controller).
        /// </summary>
        private static void Setup(LoggingHelper logger)
        {
            InboxObjects.Instance.SetTalvaFenViewModel(_self);
            InboxObjects.Instance.SetController(_self);
            logger.Info("View model set up");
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
            set { ContactsList = value; }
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

        private void ShowSignInMessage(TalvaFenAuthSubViewType authSubViewType)
        {
            AuthSubViewType = authSubViewType;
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

        private void SetViewAfterRegistration(string message)
        {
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

        private void RefreshContact(string email, string name)
        {
            ContactItem contact = Contacts.FirstOrDefault(c => string.Equals(c.Email, email, StringComparison.OrdinalIgnoreCase));
            if (contact != null)
            {
                contact.Name = name;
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
            name = AuthRegistrationName;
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
