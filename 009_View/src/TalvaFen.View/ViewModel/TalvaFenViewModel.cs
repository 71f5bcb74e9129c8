/*
 * Main window view model, holding the state for the sign-in and registration screens, contacts,
 * conversations, attachments, links, search results, plugins and licensing. The private
 * constructor reads the indexing setting, picks a window width label and an autocomplete strategy
 * from the two lookup tables, creates the contact suggestion provider, and only then calls
 * LoadInitialViewAndCheckTrialStatus. Every auth command is a fresh RelayCommand whose action
 * either moves AuthSubViewType to another screen or starts a server request. Signup builds a
 * parameter list and passes it to TransportManager with OnAuthCallback as the callback, so the
 * result arrives through that callback rather than as a return value.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using TalvaFen.Logging;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Resources.Components;
using TalvaFen.Utilities;
using TalvaFen.View.Components;
using TalvaFen.View.Structures;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using static TalvaFen.PluginCore.Transport.Transport;
using TalvaFen.Data.Virtuallization.Core;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalvaFen.Data.Objects.Collections;



namespace TalvaFen.View.ViewModel
{
    /// <summary>
    /// Implements ViewModelBase for the MainWindow view
    /// application.
    /// </summary>
    public sealed partial class TalvaFenViewModel : ViewModelBase, TransportCallback, IDisposable
    {
        /// <summary>
        /// Selects which auth screen is shown; change it through the AuthSubViewType property so
        /// the switch is logged and PropertyChanged fires.
        /// </summary>
        private TalvaFenAuthSubViewType authSubViewType;
        private string authProgressMessage;
        private string authErrorMessage;
        private string authErrorRetryActionText;
        private string authCompletedMessage;
        private string authRevokedExpiredMessage;
        private RegistrationOperations CurrentOperation;
        private Visibility graphVisibility;
        private bool isAxisVisible;
        private TalvaFenViewType viewType;
        /// <summary>
        /// Starts at None, so no sub-view is selected until something sets one.
        /// </summary>
        private TalvaFenSubViewType subViewType = TalvaFenSubViewType.None;
        private bool _isIndexInProgress;
        private long _selectedUserRank;
        private string _selectedUserName = string.Empty;
        private string _selectedUserEmail = string.Empty;
        private string _selectedUserDesignation = string.Empty;
        private string _selectedUserCompany = string.Empty;
        private string _selectedUserLocation = string.Empty;
        private string _selectedUserPhoneNumber = string.Empty;
        private string _selectedUserWebsite = string.Empty;
        private long incomingMailCount;
        private long outgoingMailCount;
        private long referencedMailCount;
        private long conversationsCount;
        private long attachmentsCount;
        private long contactsCount;
        private long extendedContactsCount;
        private long linksCount;
        private ObservableCollection<ContactItem> contacts;
        private ObservableCollection<ContactItem> extendedContacts;
        /// <summary>
        /// These original collections start empty rather than null, so code that reads them before
        /// any load sees zero items instead of failing.
        /// </summary>
        private ObservableCollection<ContactItem> originalContactsList = new ObservableCollection<ContactItem>();
        private IList<OutlookMailRecord> originalConversationsList = new List<OutlookMailRecord>();
        private IList<AttachmentItem> originalAttachmentList = new List<AttachmentItem>();
        private IList<LinkItem> originalLinksList = new List<LinkItem>();
        private VirtualCollection<OutlookMailRecord> originalConversationVirtualCollection;
        /// <summary>
        /// Each entry pairs a string key with a contacts collection; the field is readonly, so the
        /// stack object itself is never replaced, only its contents change.
        /// </summary>
        private readonly Stack<KeyValuePair<string, ObservableCollection<ContactItem>>> contactsViewStack =
            new Stack<KeyValuePair<string, ObservableCollection<ContactItem>>>();
        private readonly FilterViewModel filterViewModel = new FilterViewModel();
        private bool isLicenseValid;
        private bool isLoadingContactsWhoUseOutlook;
        private IList<OutlookUser> OriginalContactsUsingOutlook;
        /// <summary>
        /// Starts as an empty ObservableCollection, while OriginalContactsUsingOutlook above starts
        /// null until it is assigned.
        /// </summary>
        private IList<OutlookUser> contactsUsingOutlook = new ObservableCollection<OutlookUser>();
        private IList<OutlookUser> chosenContactsUsingOutlook = new List<OutlookUser>();
        private ObservableCollection<FolderClass> sentFolders;
        private bool forceReloadPlugins;
        private IList<OutlookMailRecord> conversationsList = new List<OutlookMailRecord>();
        private IList<AttachmentItem> attachmentList = new List<AttachmentItem>();
        private IList<LinkItem> linksList = new List<LinkItem>();
        private ObservableCollection<ContactItem> contactsList = new ObservableCollection<ContactItem>();
        private string contactsListHeading;
        private string inviteSearchKeyword;
        private double searchBoxWidth;
        private double searchContextWindowWidth;

        /// <summary>
        /// Maps width labels to pixel widths, listed from 1600 down to 640. The constructor takes
        /// the first entry whose value is strictly below TalvaFenWidth, so this dictionary's
        /// enumeration order decides which label is chosen.
        /// </summary>
        private Dictionary<string, int> talvaFenAvailableWidths = new Dictionary<string, int>
        {
            { TalvaFenViewModel.DefaultWidthSelection, 1600 },
            { "Width 2", 1440 },
            { "Width 3", 1366 },
            { "Width 4", 1280 },
            { "Width 5", 1152 },
            { "Width 6", 1024 },
            { "Width 7", 800 },
            { "Width 8", 640 }
        };

        /// <summary>
        /// Maps strategy label strings to AutoCompleteLoadStrategy values; the constructor looks up
        /// CurrentTalvaFenAvailableAutoCompleteStrategy here by exact key equality, so a label
        /// missing from this table leaves AutoCompleteStrategy at its default value.
        /// </summary>
        private Dictionary<string, AutoCompleteLoadStrategy> talvaFenAvailableAutoCompleteStrategies =
            new Dictionary<string, AutoCompleteLoadStrategy>
            {
                { TalvaFenViewModel.AutoCompleteLoadFirstStrategy, Data.Objects.AutoCompleteLoadStrategy.LoadFirstSuggestion },
                { TalvaFenViewModel.AutoCompleteLoadAllResultsStrategy, Data.Objects.AutoCompleteLoadStrategy.LoadAllSuggestions },
                { TalvaFenViewModel.AutoCompleteManualStrategy, Data.Objects.AutoCompleteLoadStrategy.Manual },
                { TalvaFenViewModel.AutoCompleteDisabledStrategy, Data.Objects.AutoCompleteLoadStrategy.Disabled },
                { TalvaFenViewModel.AutoCompleteModeEverylettertyped, Data.Objects.AutoCompleteLoadStrategy.OptionPlus },
                { TalvaFenViewModel.AutoCompleteModeTwolletters, Data.Objects.AutoCompleteLoadStrategy.Option },
                { TalvaFenViewModel.AutoCompleteModeFourletters, Data.Objects.AutoCompleteLoadStrategy.OptionIIStringPlus },
                { TalvaFenViewModel.AutoCompleteModeSixletters, Data.Objects.AutoCompleteLoadStrategy.OptionIIString },
                { TalvaFenViewModel.AutoCompleteModeEightletters, Data.Objects.AutoCompleteLoadStrategy.OptionIIIStringPlus }
            };

        private string currentTalvaFenAvailableAutoCompleteStrategy;
        private string talvaFenSelectedWidth;
        private bool canIndexPublicFolders;
        private bool isContactsScoped;
        private AsyncObservableCollection<IndexedItem> folderList;
        private object locker = new object();
        private List<License> _socialIntegrationPlugins;
        private PermissionsV2 v2License;
        private PermissionsV3 v3License;
        private string productName = string.Empty;
        private string licenseText = string.Empty;
        private int trialDaysAllowed;
        private int trialDaysElapsed;
        public string trialText;
        /// <summary>
        /// Starts Collapsed, so the trial progress display is hidden until something sets it
        /// visible.
        /// </summary>
        private Visibility trialProgressVisibility = Visibility.Collapsed;
        private IList<OutlookMailRecord> originalSearchSubjectListCollection = new List<OutlookMailRecord>();
        private IList<OutlookMailRecord> originalSearchBodyListCollection = new List<OutlookMailRecord>();
        private IList<AttachmentItem> originalSearchAttachmentListCollection = new List<AttachmentItem>();
        private VirtualCollection<OutlookMailRecord> originalSearchSubjectVirtualCollection;
        private VirtualCollection<OutlookMailRecord> originalSearchBodyVirtualCollection;
        /// <summary>
        /// The search result collections start empty, so bindings have a non-null source before any
        /// search runs.
        /// </summary>
        private ObservableCollection<ContactItem> _searchContactList = new ObservableCollection<ContactItem>();
        private ObservableCollection<ContactItem> _searchExtendedContactList = new ObservableCollection<ContactItem>();
        private ObservableCollection<ContactItem> _searchUnknownContactList = new ObservableCollection<ContactItem>();
        private IList<OutlookMailRecord> _searchConversationsList = new List<OutlookMailRecord>();
        private IList<OutlookMailRecord> _searchBodyList = new List<OutlookMailRecord>();
        private IList<AttachmentItem> _searchAttachmentsList = new List<AttachmentItem>();
        private string tempSearchKeywords;
        private string searchKeywords;
        private int _searchIndexTab;
        private ISuggestionProvider contactSuggestions;
        /// <summary>
        /// Starts as an empty collection, so the plugin list has a non-null source before any
        /// plugin is loaded.
        /// </summary>
        private AsyncObservableCollection<License> pluginsList = new AsyncObservableCollection<License>();
        private bool isLinkedInValid;
        private bool isFacebookValid;
        private bool isTwitterValid;
        private ObservableCollection<SocialTab> socialTabs = new ObservableCollection<SocialTab>();
        private Visibility statisticsVisibility;
        private string selectedUserFirstContactedDate;
        private string selectedUserFirstHeardDate;
        private string selectedUserLastContactedDate;
        private string selectedUserLastHeardDate;
        /// <summary>
        /// Plugin UI elements, keyed by string, for full-screen and tab presentation respectively;
        /// both start empty.
        /// </summary>
        private Dictionary<string, UIElement> _externalPluginsFullScreenUI = new Dictionary<string, UIElement>();
        private Dictionary<string, UIElement> _externalPluginsTabUI = new Dictionary<string, UIElement>();
        private string currentDisplayedPlugin;
        private bool isProfilePinned;
        private GridLength socialTabHeight;
        private GridLength mailTabHeight;
        private TalvaFenPaneLocation paneLocation;
        /// <summary>
        /// Starts Collapsed, so the messages icon is hidden until something sets it visible.
        /// </summary>
        private Visibility messagesIconVisibility = Visibility.Collapsed;

        /// <summary>
        /// Default constructor.
        /// </summary>
        private TalvaFenViewModel()
        {
            LoggingHelper.Logger.LogEntry();
            // Tracking of indexing comes from the persisted user settings, not from a constructor
            // argument.
            TrackIndexing = Properties.Settings.Default.TrackIndexing;
            IsUILoaded = false;

            LoggingHelper.Logger.Log(LogSeverity.Info, "Pinned state: " + PaneLocation);

            // Example: if TalvaFenWidth is 1400, the entries below it are 1366, 1280 and so on,
            // and the first is "Width 3". If TalvaFenWidth is above 1600, the default entry itself
            // qualifies.
            IEnumerable<KeyValuePair<string, int>> availableWidth =
                talvaFenAvailableWidths.Where(kvp => kvp.Value < TalvaFenWidth);
            talvaFenSelectedWidth = availableWidth.Select(kvp => kvp.Key).FirstOrDefault();
            // When TalvaFenWidth is 640 or less, no entry qualifies and FirstOrDefault yields
            // null, so the label falls back to DefaultWidthSelection.
            talvaFenSelectedWidth = string.IsNullOrEmpty(talvaFenSelectedWidth)
                                        ? TalvaFenViewModel.DefaultWidthSelection
                                        : talvaFenSelectedWidth;

            LoggingHelper.Logger.Log(LogSeverity.Info,
                                     "Selected TalvaFenWidth: " +
                                     talvaFenSelectedWidth);

            LoggingHelper.Logger.Log(LogSeverity.Info, "Auto suggest strategy state: " + TalvaFenViewModel.AutoCompleteLoadFirstStrategy);

            // The suggestion provider is created before the strategy lookup and before the initial
            // view load, so both can rely on it being set.
            contactSuggestions = new ContactsSuggestionProvider();

            // FirstOrDefault on the dictionary returns a default KeyValuePair when no key matches,
            // so AutoCompleteStrategy then receives the default value of AutoCompleteLoadStrategy.
            KeyValuePair<string, AutoCompleteLoadStrategy> strategy =
                talvaFenAvailableAutoCompleteStrategies.FirstOrDefault(
                    kvp => kvp.Key == CurrentTalvaFenAvailableAutoCompleteStrategy);
            AutoCompleteStrategy = strategy.Value;

            LoggingHelper.Logger.Log(LogSeverity.Info, "Selected auto suggest strategy:" + AutoCompleteStrategy);

            // Called last, after the width, the suggestion provider and the strategy have been
            // assigned, so the initial view load sees all of them initialized.
            LoadInitialViewAndCheckTrialStatus();
        }

        /// <summary>
        /// Static storage for a shared instance, plus a lock object; because the constructor is
        /// private, instances can only be created inside this class.
        /// </summary>
        private static TalvaFenViewModel _self;
        private static readonly object singletonLocker = new object();

        /// <summary>
        /// Refresh The AuthCompletedMessage UI.
        /// </summary>
        public TalvaFenAuthSubViewType AuthSubViewType
        {
            get
            {
                return authSubViewType;
            }
            
            // Internal, so only code in this assembly can switch auth screens. The old value is
            // logged before assignment because it is lost afterwards, and PropertyChanged lets the
            // bound view swap screens.
            internal set
            {
                LoggingHelper.Logger.Log(LogSeverity.Info, "[Transition] viewType " + authSubViewType + " -> " + value);
                authSubViewType = value;
                OnPropertyChanged("AuthSubViewType");
            }
        }

        /// <summary>
        /// Command used to forward to signup screen.
        /// </summary>
        /// <value>The gotosignup command.</value>
        public ICommand AuthGotoSignupScreenCommand
        {
            get
            {
                // A new RelayCommand is built on every read of this property, so each binding read
                // gets a distinct command object; the same holds for the other commands here.
                return new RelayCommand(
                    x =>
                        {
                            AuthSubViewType = TalvaFenAuthSubViewType.Signup;
                        });
            }
        }

        /// <summary>
        /// Command used to forward to signin screen.
        /// </summary>
        /// <value>The gotosignin command.</value>
        public ICommand AuthGotoSigninScreenCommand
        {
            get
            {
                return new RelayCommand(
                    x =>
                    {
                        AuthSubViewType = TalvaFenAuthSubViewType.Signin;
                    });
            }
        }

        /// <summary>
        /// Command used show terms in browser screen.
        /// </summary>
        /// <value>The gototerms command.</value>
        public ICommand ShowTalvaFenTermsCommand
        {
            get
            {
                // Hands the terms URI from the resources to Process.Start, which opens it with the
                // system's registered handler.
                return new RelayCommand(
                    x => Process.Start(TalvaFenProperties.Resources.TalvaFenTermsUri));
            }
        }

        /// <summary>
        /// Gets the AuthCompletedNextCommand.
        /// </summary>
        /// <value>The AuthCompletedNextCommand.</value>
        public ICommand AuthCompletedNextCommand
        {
            get
            {
                return new RelayCommand(
                    x =>
                    {
                        // Moves to the post-registration view, passing the signin message from the
                        // resources.
                        SetViewAfterRegistration(TalvaFenProperties.Resources.AuthSigninMessage);
                    });
            }
        }

        /// <summary>
        /// Gets the AuthRevokedExpiredNextCommand.
        /// </summary>
        /// <value>The AuthRevokedExpiredNextCommand.</value>
        public ICommand AuthRevokedExpiredNextCommand
        {
            get
            {
                // Goes through the static Self instance rather than this to save and switch to the
                // First view.
                return new RelayCommand(
                    x => Self.SaveAndSwitchView(TalvaFenViewType.First));
            }
        }

        /// <summary>
        /// Gets or sets AuthRegistrationName.
        /// </summary>
        /// <value>The AuthRegistrationName.</value>
        public string AuthRegistrationName { get; set; }

        /// <summary>
        /// Gets or sets AuthRegistrationEmail.
        /// </summary>
        /// <value>The AuthRegistrationEmail.</value>
        public string AuthRegistrationEmail { get; set; }

        /// <summary>
        /// May be null; ExecuteWebSignup replaces a null company with an empty string before
        /// sending it.
        /// </summary>
        public string AuthRegistrationCompany { get; set; }

        public bool SigninEnableSocialView { get; set; }

        /// <summary>
        /// Gets or sets AuthProgressMessage.
        /// </summary>
        /// <value>The AuthProgressMessage.</value>
        public string AuthProgressMessage
        {
            get
            {
                return authProgressMessage;
            }

            internal set
            {
                authProgressMessage = value;
                OnPropertyChanged("AuthProgressMessage");
            }
        }

        /// <summary>
        /// Gets/Sets the AuthErrorMessage.
        /// </summary>
        /// <value>The AuthErrorMessage.</value>
        public string AuthErrorMessage
        {
            get
            {
                return authErrorMessage;
            }
            set
            {
                authErrorMessage = value;
                OnPropertyChanged("AuthErrorMessage");
            }
        }

        /// <summary>
        /// Gets/Sets the AuthErrorRetryActionText.
        /// </summary>
        /// <value>The AuthErrorRetryActionText.</value>
        public string AuthErrorRetryActionText
        {
            get
            {
                return authErrorRetryActionText;
            }
            set
            {
                authErrorRetryActionText = value;
                OnPropertyChanged("AuthErrorRetryActionText");
            }
        }

        /// <summary>
        /// Gets the AuthCompletedMessage.
        /// </summary>
        /// <value>The AuthCompletedMessage.</value>
        public string AuthCompletedMessage
        {
            get
            {
                return authCompletedMessage;
            }
            set
            {
                authCompletedMessage = value;
                OnPropertyChanged("AuthCompletedMessage");
            }
        }

        /// <summary>
        /// Gets the AuthRevokedExpiredMessage.
        /// </summary>
        /// <value>The AuthRevokedExpiredMessage.</value>
        public string AuthRevokedExpiredMessage
        {
            get
            {
                return authRevokedExpiredMessage;
            }
            set
            {
                authRevokedExpiredMessage = value;
                OnPropertyChanged("AuthRevokedExpiredMessage");
            }
        }

        /// <summary>
        /// Gets/Sets the checkbox control state.
        /// </summary>
        /// <value>.</value>
        public bool AuthRegistrationTermsAccepted { get; set; }

        /// <summary>
        /// Gets the AuthExecuteSignup.
        /// </summary>
        /// <value>The AuthExecuteSignup.</value>
        public ICommand AuthExecuteSignupCommand
        {
            get
            {
                // Signup can execute only while AuthRegistrationTermsAccepted is true, which is
                // the terms checkbox state.
                return new RelayCommand(
                    x =>
                    {
                        // Any exception from building or sending the signup request is logged as a
                        // warning and swallowed, so the command never throws back into the UI.
                        try
                        {
                            VerboseAuthTrace("Executing signup");
                            // The product id comes from OutlookRoutines.Self rather than from user
                            // input; the name, email and company come from the bound registration
                            // properties.
                            ExecuteWebSignup(AuthRegistrationEmail, AuthRegistrationName, AuthRegistrationCompany,
                                             OutlookRoutines.Self.PRODUCT_ID);
                        }
                        catch (Exception ex)
                        {
                            LoggingHelper.Logger.Log(LogSeverity.Warning, "Error signing up", ex);
                        }
                    }, y => this.AuthRegistrationTermsAccepted);
            }
        }

        /// <summary>
        /// Gets the AuthExecuteSigninCommand.
        /// </summary>
        /// <value>The AuthExecuteSigninCommand.</value>
        public ICommand AuthExecuteSigninCommand
        {
            get
            {
                return new RelayCommand(
                    x =>
                    {
                        VerboseAuthTrace("Executing signin");
                        // The command parameter is converted by Engine.WebSignupToServerString
                        // into the operation resource string, which is passed to
                        // ExecuteAuthenticate with the email and the SigninEnableSocialView flag.
                        string operationResource = Engine.WebSignupToServerString(x);
                        this.ExecuteAuthenticate(AuthRegistrationEmail, operationResource, SigninEnableSocialView);
                    }, y => CanExecuteSigninOrGotoCurrentCommand(y));
            }
        }

        /// <summary>
        /// Gets the AuthExecuteGotoCurrentOperationCommand.
        /// </summary>
        /// <value>The AuthExecuteGotoCurrentOperationCommand.</value>
        public ICommand AuthGotoCurrentOperationScreenCommand
        {
            get
            {
                return new RelayCommand(
                    x =>
                    {
                        // Returns to the progress message screen without starting any new
                        // operation.
                        AuthSubViewType = TalvaFenAuthSubViewType.ProgressMessage;
                    });
            }
        }

        /// <summary>
        /// Executes web signup for the provided email, name, company, and product Id.
        /// </summary>
        /// <param name="email">The email.</param>
        /// <param name="name">The name.</param>
        /// <param name="company">The company.</param>
        /// <param name="productId">The product id.</param>
        private void ExecuteWebSignup(string email, string name, string company, string productId)
        {
            // Build the parameters
            List<QueryParameter> parameters = new List<QueryParameter>();
            // The email goes in as a Param element, while the name, company and product go in as
            // Form elements, so the transport sends them through different parts of the request.
            parameters.Add(
                new QueryParameter(
                    TalvaFenProperties.Resources.TransportParameterEmail, email, MultiPartPostElementType.Param));
            parameters.Add(
                new QueryParameter(
                    TalvaFenProperties.Resources.TransportParameterFirstName, name, MultiPartPostElementType.Form));
            // A null company is sent as an empty string.
            parameters.Add(
                new QueryParameter(
                    TalvaFenProperties.Resources.TransportParameterCompany,
                    company ?? string.Empty,
                    MultiPartPostElementType.Form));
            // The list is passed to TransportManager as a PUT to the server URL plus the product
            // registration path. The ProductRegistration operation name and the email travel as
            // separate arguments, and RegistrationOperations.SignUp tags the request.
            // OnAuthCallback is the callback.
            parameters.Add(
                new QueryParameter(
                    TalvaFenProperties.Resources.TransportParameterProduct, productId, MultiPartPostElementType.Form));

            // Send email back to the service to trigger follow up registration process
            TransportManager.Manager.InvokeService(
                ApplicationOperations.ProductRegistration.ToString(),
                Method.PUT,
                email,
                parameters,
                OutlookRoutines.Self.TalvaFenServerUrl + TalvaFenProperties.Resources.PutProductRegistrationsPath,
                RegistrationOperations.SignUp,
                OnAuthCallback,
                null,
                null);

        }
    }
}
