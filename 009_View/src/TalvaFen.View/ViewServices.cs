using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.PluginCore.Structures;
using TalvaFen.View.ViewModel;

namespace TalvaFen.View
{
    /// <summary>
    /// The services that the view model's pieces reach through one context: the logger, the contacts cache,
    /// the mail session and the View's strings.
    /// </summary>
    internal sealed class AppContext
    {
        internal static readonly AppContext Instance = new AppContext();

        internal LoggingHelper LoggingService
        {
            get { return LoggingHelper.Instance; }
        }

        internal ContactCache CacheService { get; } = new ContactCache();

        internal MailSession ExchangeService { get; } = new MailSession();

        internal ViewStrings LocalizationService { get; } = new ViewStrings();
    }

    /// <summary>
    /// The people the index knows, as contacts: looked up by keyword, all of them, or related to one.
    /// </summary>
    internal sealed class ContactCache
    {
        private readonly Dictionary<string, List<ContactItem>> byKeyword = new Dictionary<string, List<ContactItem>>(StringComparer.OrdinalIgnoreCase);

        private static ILiveData Data
        {
            get { return InboxObjects.Instance.LiveData; }
        }

        internal void Refresh(string keyword)
        {
            ILiveData data = Data;
            if (data == null || string.IsNullOrEmpty(keyword))
            {
                return;
            }
            List<ContactItem> found = data.GetPeopleAutoSuggestions(keyword).Select(p => new ContactItem(p)).ToList();
            lock (byKeyword)
            {
                byKeyword[keyword] = found;
            }
        }

        /// <summary>
        /// The people found for the keyword: a keyword not looked up yet is looked up now (its background refresh
        /// would come after the suggestions asked for it).
        /// </summary>
        internal IEnumerable GetAddressesByKeyword(string keyword)
        {
            List<ContactItem> found;
            lock (byKeyword)
            {
                byKeyword.TryGetValue(keyword ?? string.Empty, out found);
            }
            if (found == null)
            {
                Refresh(keyword);
                lock (byKeyword)
                {
                    byKeyword.TryGetValue(keyword ?? string.Empty, out found);
                }
            }
            return found ?? new List<ContactItem>();
        }

        /// <summary>
        /// Forgets the people looked up and the social records read (the sign-in screens' clear cache); they are read
        /// again as the View asks for them. The progress callback hears when it is done.
        /// </summary>
        internal void ClearCache(TalvaFenViewModel model, Action<string> progress)
        {
            lock (byKeyword)
            {
                byKeyword.Clear();
            }
            GlobalCache.LinkedInRecords.Clear();
            GlobalCache.TwitterRecords.Clear();
            GlobalCache.FacebookRecords.Clear();
            progress("The cache is cleared.");
        }

        internal ObservableCollection<ContactItem> GetAllContacts()
        {
            ObservableCollection<ContactItem> contacts = TalvaFenViewModel.Instance.Contacts;
            return new ObservableCollection<ContactItem>(contacts.Concat(TalvaFenViewModel.Instance.ExtendedContacts));
        }

        /// <summary>
        /// The contacts of the person's domain, but the person.
        /// </summary>
        internal ObservableCollection<ContactItem> GetRelatedContacts(ContactItem contact)
        {
            return new ObservableCollection<ContactItem>(GetAllContacts().Where(c => c.Email != contact.Email && c.Domain == contact.Domain));
        }
    }

    /// <summary>
    /// The user's mail session, as Outlook (the ILiveOutlook class) holds it.
    /// </summary>
    internal sealed class MailSession
    {
        internal string Username
        {
            get
            {
                ILiveOutlook outlook = InboxObjects.Instance.OutlookEngine;
                List<OutlookEmailAccounts> accounts = outlook == null ? null : outlook.GetAssociatedEmailAddresses();
                return accounts == null || accounts.Count == 0 ? string.Empty : accounts[0].EmailAddress;
            }
        }

        internal bool IsOnline
        {
            get { return InboxObjects.Instance.OutlookEngine != null && InboxObjects.Instance.OutlookEngine.IsInitialized(); }
        }

        internal bool HaveData
        {
            get { return InboxObjects.Instance.LiveData != null && InboxObjects.Instance.LiveData.HaveContacts(); }
        }
    }

    /// <summary>
    /// The user's credentials that the sign-in keeps (the e-mail it signed in with).
    /// </summary>
    internal sealed class CredentialsManager
    {
        internal static readonly CredentialsManager Instance = new CredentialsManager();

        internal void GetCredentialsForEmail(string email, out string username, out string password)
        {
            string secret;
            string version;
            if (!TalvaFen.Utilities.Utility.LoadOAuthDetails(email, out username, out secret, out version))
            {
                throw new InvalidOperationException("No credentials are kept for " + email);
            }
            password = secret;
        }
    }

    /// <summary>
    /// The filter settings kept between sessions.
    /// </summary>
    internal static class SettingsService
    {
        internal static string ReadConditionsConfiguration()
        {
            return Properties.Settings.Default.FilterConditions;
        }

        internal static bool ReadMarkedImportant()
        {
            return Properties.Settings.Default.MarkedImportant;
        }
    }

    /// <summary>
    /// The empty lists that the search views show when no search runs.
    /// </summary>
    internal static class StateTypes
    {
        internal static IList<OutlookMailRecord> EmptyEmailRecordList
        {
            get { return new List<OutlookMailRecord>(); }
        }

        internal static IList<AttachmentItem> EmptyAttachmentList
        {
            get { return new List<AttachmentItem>(); }
        }

        internal static ObservableCollection<ContactItem> EmptyContactList
        {
            get { return new ObservableCollection<ContactItem>(); }
        }
    }

    internal static class SearchHelper
    {
        /// <summary>
        /// Splits a search into the addresses it names (words with '@') and the text left; gives the person of
        /// the first address that the cache knows.
        /// </summary>
        internal static ContactItem GetSearchPersonInfoFromString(ContactCache cache, string search, string accountType, out string textSearch, out string addressSearch)
        {
            string[] words = (search ?? string.Empty).Split(Functions.SpaceToken, StringSplitOptions.RemoveEmptyEntries);
            addressSearch = string.Join(" ", words.Where(w => w.Contains("@")));
            textSearch = string.Join(" ", words.Where(w => !w.Contains("@")));
            string address = words.FirstOrDefault(w => w.Contains("@"));
            return address == null ? null : cache.GetAddressesByKeyword(address).OfType<ContactItem>().FirstOrDefault();
        }
    }

    /// <summary>
    /// The plug-ins menu of the view: each installed plug-in is listed once.
    /// </summary>
    internal static class PluginMenuService
    {
        internal static void AddPluginItemToMenu(License plugin)
        {
            TalvaFenViewModel.Instance.PluginsList.Add(plugin);
        }
    }

    /// <summary>
    /// The people the View lists (ContactsList, the people screen's list), as the contacts popup compares them with Outlook's.
    /// </summary>
    internal sealed class AppConfig
    {
        internal static readonly AppConfig Pinch = new AppConfig();

        internal AppConfig EmailSettings
        {
            get { return this; }
        }

        internal AppConfig ContactConfigs
        {
            get { return this; }
        }

        internal IEnumerable<OutlookContact> ContactConfig
        {
            get { return TalvaFenViewModel.Instance.ContactsList.Select(c => c.ConvertToOutlookContact()).Where(c => c != null).ToList(); }
        }

        /// <summary>
        /// Whether Outlook holds the contact with that entry id under that name.
        /// </summary>
        internal bool OutlookContactExist(string entryId, string name)
        {
            ILiveOutlook outlook = InboxObjects.Instance.OutlookEngine;
            IEnumerator<OutlookContact> contacts = outlook == null ? null : outlook.GetOutlookContacts();
            while (contacts != null && contacts.MoveNext())
            {
                if (contacts.Current.EntryID == entryId)
                {
                    return string.Equals(contacts.Current.DisplayName, name, StringComparison.CurrentCultureIgnoreCase);
                }
            }
            return false;
        }
    }

    internal static class ViewExtensions
    {
        internal static void WithDataSource(this System.Windows.Controls.ItemsControl list, IEnumerable items)
        {
            list.ItemsSource = items;
        }

        /// <summary>The other version's name of an information line with its arguments.</summary>
        internal static void LogPath(this LoggingHelper logger, string format, params object[] args)
        {
            logger.InfoFormat(format, args);
        }
    }

    /// <summary>
    /// The program's shared data under the names the view model's pieces read them by: the profile, the
    /// people the index knows, their LinkedIn records, the sign-up points.
    /// </summary>
    internal static class GlobalCache
    {
        internal static TalvaFen.Utilities.Utility SignUp
        {
            get { return TalvaFen.Utilities.Utility.Instance; }
        }

        internal static string GetProfileName(LoggingHelper logger)
        {
            ILiveOutlook outlook = InboxObjects.Instance.OutlookEngine;
            return outlook == null ? string.Empty : outlook.CurrentProfileName;
        }

        internal static PersonInfoRecord GetMailContactsRecord(LoggingHelper logger, string email)
        {
            ILiveData data = InboxObjects.Instance.LiveData;
            return data == null || string.IsNullOrEmpty(email) ? null : data.GetPersonInfoRecord(email);
        }

        /// <summary>
        /// The LinkedIn records the View has read, by e-mail address.
        /// </summary>
        internal static Dictionary<string, LinkedInRecord> GetLinkedInRecords(LoggingHelper logger)
        {
            return LinkedInRecords;
        }

        internal static readonly Dictionary<string, LinkedInRecord> LinkedInRecords = new Dictionary<string, LinkedInRecord>(StringComparer.OrdinalIgnoreCase);

        internal static readonly Dictionary<string, TwitterRecord> TwitterRecords = new Dictionary<string, TwitterRecord>(StringComparer.OrdinalIgnoreCase);

        internal static readonly Dictionary<string, FacebookRecord> FacebookRecords = new Dictionary<string, FacebookRecord>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The person the ribbon and the View show as the signed-in user.
    /// </summary>
    internal sealed class RibbonDriver
    {
        private static readonly RibbonDriver instance = new RibbonDriver();

        internal static RibbonDriver GetID()
        {
            return instance;
        }

        internal PersonInfoRecord DriverPerson { get; private set; }

        internal void SetDriverPerson(PersonInfoRecord person)
        {
            DriverPerson = person;
            TalvaFenViewModel.Instance.AuthRegistrationEmail = person.Email;
            TalvaFenViewModel.Instance.AuthRegistrationName = person.DisplayName;
        }
    }

    internal static class FluidConverters
    {
        /// <summary>
        /// The licence holder as a person.
        /// </summary>
        internal static PersonInfoRecord PermissionsOfUserToPersonInformation(PermissionsV3 permissions)
        {
            return new PersonInfoRecord { Email = permissions.Email, DisplayName = permissions.Name };
        }
    }

    /// <summary>The string tests the pieces call by this name.</summary>
    internal static class Utilities
    {
        internal static bool IsNullOrEmpty(string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }

    /// <summary>
    /// The system messages the View lists: the program adds and removes them through ISystemMessageManager.
    /// </summary>
    internal sealed class ProviderService : ISystemMessageManager
    {
        internal static readonly ProviderService Instance = new ProviderService();

        // The indexer thread adds messages too: the list tells the View on the thread that made it.
        internal ObservableCollection<SystemMessages> SystemMessages { get; } = new TalvaFen.Data.Objects.Collections.AsyncObservableCollection<SystemMessages>();

        /// <summary>Lists the message (under an id of its own when it comes without one).</summary>
        public void AddSystemMessage(string id, string type, string level, string url, bool persist, string message, DateTime messageTimeStamp, Action<object> callback)
        {
            id = id ?? Guid.NewGuid().ToString();
            RemoveSystemMessage(id);
            SystemMessages.Add(new SystemMessages(id, type, level, url, true, message, messageTimeStamp, callback));
            TalvaFenViewModel.Instance.MessagesIconVisibility = System.Windows.Visibility.Visible;
        }

        public void RemoveSystemMessage(string id)
        {
            foreach (SystemMessages old in SystemMessages.Where(m => id != null && m.Id == id).ToList())
            {
                SystemMessages.Remove(old);
            }
        }
    }

    /// <summary>
    /// The contacts that the search box suggests for what is typed.
    /// </summary>
    public sealed class ContactsSuggestionProvider : TalvaFen.Resources.Components.ISuggestionProvider
    {
        private readonly Func<AutoCompleteLoadStrategy> strategy;
        private readonly Func<string, IEnumerable> find;

        /// <summary>The view model's: its strategy as the settings chose it, its people by keyword.</summary>
        public ContactsSuggestionProvider()
            : this(() => TalvaFenViewModel.Instance.AutoCompleteStrategy, filter => TalvaFenViewModel.Instance.GetAutoSuggestions(filter))
        {
        }

        internal ContactsSuggestionProvider(Func<AutoCompleteLoadStrategy> strategy, Func<string, IEnumerable> find)
        {
            this.strategy = strategy;
            this.find = find;
        }

        public IEnumerable GetSuggestions(string filter)
        {
            return Suggest(strategy(), filter, find);
        }

        /// <summary>
        /// The suggestions the strategy allows: none when disabled or manual, none before its number of letters is
        /// typed (every letter, two, four, six, eight), only the first when it loads the first.
        /// </summary>
        internal static IEnumerable Suggest(AutoCompleteLoadStrategy strategy, string filter, Func<string, IEnumerable> find)
        {
            int letters;
            switch (strategy)
            {
                case AutoCompleteLoadStrategy.Disabled:
                case AutoCompleteLoadStrategy.Manual: return new object[0];
                case AutoCompleteLoadStrategy.Option: letters = 2; break;
                case AutoCompleteLoadStrategy.OptionIIStringPlus: letters = 4; break;
                case AutoCompleteLoadStrategy.OptionIIString: letters = 6; break;
                case AutoCompleteLoadStrategy.OptionIIIStringPlus: letters = 8; break;
                default: letters = 1; break;
            }
            if ((filter ?? string.Empty).Length < letters)
            {
                return new object[0];
            }
            IEnumerable found = find(filter);
            return strategy == AutoCompleteLoadStrategy.LoadFirstSuggestion ? found.Cast<object>().Take(1).ToList() : found;
        }
    }

    /// <summary>
    /// The sign-in's password as it is sent: its SHA-256, hex.
    /// </summary>
    internal static class Engine
    {
        internal static string WebSignupToServerString(object passwordBox)
        {
            System.Windows.Controls.PasswordBox box = passwordBox as System.Windows.Controls.PasswordBox;
            string password = box == null ? passwordBox as string : box.Password;
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password ?? string.Empty));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }
    }

    internal static class RegexChecker
    {
        private static readonly System.Text.RegularExpressions.Regex address =
            new System.Text.RegularExpressions.Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        internal static bool ValidEmailAddress(string email)
        {
            return email != null && address.IsMatch(email);
        }
    }

    /// <summary>
    /// Whether the View can reach Outlook (it is "disabled" while the session is not up).
    /// </summary>
    internal static class PluginControl
    {
        internal static bool IsDisabled
        {
            get { return !AppContext.Instance.ExchangeService.IsOnline; }
        }
    }

    /// <summary>
    /// The user's account as the filters see it: the mails that reference the user's own, the senders among the
    /// user's contacts.
    /// </summary>
    internal sealed class AccountSettings
    {
        internal static readonly AccountSettings Instance = new AccountSettings();

        internal List<int> GetReferencedMailIds(bool withSearchResults)
        {
            TalvaFenViewModel model = TalvaFenViewModel.Instance;
            IEnumerable<OutlookMailRecord> mails = withSearchResults ? model.ConversationsList.Concat(model.SearchConversationsList) : model.ConversationsList;
            return mails.Where(m => (m.MessageKind & (int)FilterMailTypes.Referenced) != 0).Select(m => m.MailId).ToList();
        }

        internal bool IsFavoriteSender(string email)
        {
            return TalvaFenViewModel.Instance.Contacts.Any(c => string.Equals(c.Email, email, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// The View's message boxes, and its controller under the name the drag-and-drop and export code uses.
    /// </summary>
    internal static class DialogHelper
    {
        internal static TalvaFen.View.Controller.LiveViewController Instance
        {
            get { return TalvaFen.View.Controller.LiveViewController.Instance; }
        }

        internal static System.Windows.Window Owner
        {
            get { return System.Windows.Application.Current == null ? null : System.Windows.Application.Current.MainWindow; }
        }

        internal static System.Windows.MessageBoxResult ShowMessage(System.Windows.Window owner, string text, System.Windows.MessageBoxButton buttons)
        {
            string title = TalvaFen.Utilities.Utility.Instance.PRODUCT_NAME;
            return owner == null ? System.Windows.MessageBox.Show(text, title, buttons) : System.Windows.MessageBox.Show(owner, text, title, buttons);
        }

        internal static void ShowMsg(string text)
        {
            ShowMessage(Owner, text, System.Windows.MessageBoxButton.OK);
        }
    }

    /// <summary>
    /// The add-in as the View sees it: its data layer and how the user registered.
    /// </summary>
    internal static class App
    {
        internal enum RegistrationType
        {
            ByEmail,
            ByLicenseKey,
        }

        internal static ILiveData TalvaFenData
        {
            get { return InboxObjects.Instance.LiveData; }
        }

        internal static RegistrationType RegisterType { get; set; }
    }

    /// <summary>
    /// Waits for the typing to stop, then runs the scheduled search (the search box's schedule).
    /// </summary>
    internal sealed class SearchScheduler
    {
        internal static readonly SearchScheduler Instance = new SearchScheduler();

        private const int Delay = 400;
        private readonly System.Threading.Timer timer;
        private string keywords;
        private bool everywhere;

        private SearchScheduler()
        {
            timer = new System.Threading.Timer(_ => Run(), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

        internal void Schedule(string searchKeywords, bool searchEverywhere, bool contactsOnly)
        {
            keywords = searchKeywords;
            everywhere = searchEverywhere;
        }

        internal void Start()
        {
            timer.Change(Delay, System.Threading.Timeout.Infinite);
        }

        internal void Stop()
        {
            timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

        private void Run()
        {
            if (!string.IsNullOrEmpty(keywords))
            {
                PageInfoFileLayout.Instance.QueueSearch(keywords, everywhere);
            }
        }
    }

    /// <summary>The logger under the name the drag-and-drop code uses.</summary>
    internal sealed class Log
    {
        internal static readonly Log Default = new Log();

        internal LoggingHelper DefaultLogger
        {
            get { return LoggingHelper.Instance; }
        }
    }

    internal static class StringHelper
    {
        /// <summary>Whether the text is empty, blank or "None".</summary>
        internal static bool IsEmptyOrNone(string text)
        {
            return string.IsNullOrWhiteSpace(text) || string.Equals(text.Trim(), "None", StringComparison.OrdinalIgnoreCase);
        }
    }

    internal static class WindowsHelper
    {
        internal static System.Windows.MessageBoxResult ShowMessageBox(string text, System.Windows.MessageBoxButton buttons)
        {
            return DialogHelper.ShowMessage(DialogHelper.Owner, text, buttons);
        }
    }

    /// <summary>
    /// The people and folders as the drag-and-drop, export and categories code asks for them.
    /// </summary>
    internal sealed class ContactHelper
    {
        internal static readonly ContactHelper Instance = new ContactHelper();

        private readonly List<string> categories = new List<string>();

        internal FolderChart FolderChart { get; } = new FolderChart();

        internal IEnumerable<string> Categories
        {
            get { return categories; }
        }

        internal string GetDisplayName(string email, bool preferKnown)
        {
            PersonInfoRecord person = GetPersonInfo(email);
            return person == null ? null : person.FullName;
        }

        internal PersonInfoRecord GetPersonInfo(string email)
        {
            return GlobalCache.GetMailContactsRecord(LoggingHelper.Instance, email);
        }

        internal string GetPicturePath(string email, ref UserPictureType pictureType)
        {
            string path;
            TalvaFen.Utilities.Utility.Instance.getAnyUserProfilePicture(email, out path, out pictureType);
            return path;
        }

        /// <summary>Adds the category; false when it is empty or there already.</summary>
        internal bool AddCategory(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || categories.Contains(name, StringComparer.CurrentCultureIgnoreCase))
            {
                return false;
            }
            categories.Add(name.Trim());
            return true;
        }

        /// <summary>The number of mails of each of Outlook's folders.</summary>
        internal List<int> GetEmailItemsCountPerFolder(bool all)
        {
            return PluginCenter.OutlookClient.Folders.Select(f => f.Count).ToList();
        }
    }

    /// <summary>The mails per folder, as the folder chart shows them.</summary>
    internal sealed class FolderChart
    {
        internal Dictionary<string, int> Counts { get; } = new Dictionary<string, int>();

        internal void Update(IEnumerable<FolderClass> folders)
        {
            Counts.Clear();
            foreach (FolderClass folder in folders)
            {
                Counts[folder.FolderPath ?? folder.FolderName ?? string.Empty] = folder.Count;
            }
        }
    }

    /// <summary>
    /// Outlook as the drag-and-drop code reaches it: the folders (the data service) and the mail exporter
    /// (the ILiveOutlook class, which saves mails and attachments to files).
    /// </summary>
    internal sealed class PluginCenter
    {
        internal static readonly PluginCenter Current = new PluginCenter();

        internal static TalvaFen.Teleporter.OutlookDataService OutlookClient
        {
            get { return TalvaFen.Teleporter.OutlookDataService.Instance; }
        }

        internal PluginCenter MailExporter
        {
            get { return this; }
        }

        internal bool SaveMail(string storeId, string entryId, string path)
        {
            ILiveOutlook outlook = InboxObjects.Instance.OutlookEngine;
            return outlook != null && outlook.SaveMail(storeId, entryId, path);
        }

        /// <summary>
        /// Saves the shown attachment (the mail's attachment of that file name) to the path.
        /// </summary>
        internal bool SaveAttachment(string senderName, string senderEmail, string entryId, string path)
        {
            string fileName = System.IO.Path.GetFileName(path);
            AttachmentItem attachment = TalvaFenViewModel.Instance.AttachmentList.FirstOrDefault(a => a.EntryID == entryId && a.FileName == fileName);
            ILiveOutlook outlook = InboxObjects.Instance.OutlookEngine;
            return attachment != null && outlook != null && outlook.SaveAttachment(attachment.StoreID, entryId, attachment.Position, path);
        }
    }

    /// <summary>The settings under the name the drag-and-drop and categories code reads them by.</summary>
    internal static class ConfigHelper
    {
        /// <summary>The View keeps no data in MongoDB.</summary>
        internal const bool IsMongoDbEnabled = false;

        internal static TalvaFen.Utilities.Utility Setting
        {
            get { return TalvaFen.Utilities.Utility.Instance; }
        }

        internal static void Save()
        {
            Properties.Settings.Default.Save();
        }
    }

    internal static class TalvaFenViewModelHelper
    {
        internal static class LambdaExpressionHelper
        {
            private static readonly char[] forbidden = { ';', ',', '<', '>', '"' };

            /// <summary>Whether the user's address holds none of the characters an address list can't take.</summary>
            internal static bool Expression_OutlookUserNotContainsAnyCharOfForbiddenOutlookUsers(OutlookUser user)
            {
                return !string.IsNullOrEmpty(user.EmailAddress) && user.EmailAddress.IndexOfAny(forbidden) < 0;
            }
        }
    }

    /// <summary>The selected person and the theme's resources, as the chart code reads them.</summary>
    internal static class Utils
    {
        internal static string GetString(object value)
        {
            return value == null ? null : value.ToString();
        }

        internal static TalvaFenViewModel GetTalvaFenConnectorViewModel()
        {
            return TalvaFenViewModel.Instance;
        }

        internal static ContactCache GetLiveCacheService()
        {
            return AppContext.Instance.CacheService;
        }

        internal static LoggingHelper GetLoggingHelper()
        {
            return LoggingHelper.Instance;
        }

        internal static PersonInfoRecord GetCurrentPersonInfo()
        {
            return GlobalCache.GetMailContactsRecord(LoggingHelper.Instance, TalvaFenViewModel.Instance.SelectedUserEmail);
        }

        internal static System.Windows.Media.Brush GetResource(string key)
        {
            object resource = System.Windows.Application.Current == null ? null : System.Windows.Application.Current.TryFindResource(key);
            return resource as System.Windows.Media.Brush ?? System.Windows.Media.Brushes.Black;
        }
    }

    /// <summary>The product's settings (Utility) under the name the sign-up reads them by.</summary>
    internal static class OutlookRoutines
    {
        internal static TalvaFen.Utilities.Utility Self
        {
            get { return TalvaFen.Utilities.Utility.Instance; }
        }
    }

    /// <summary>The integrations view's states, as the view types that show them.</summary>
    internal static class AssociateViewType
    {
        internal const TalvaFenViewType Full = TalvaFenViewType.Associations;

        internal const TalvaFenViewType IndexFinished = TalvaFenViewType.IndexView;
    }

    public enum MailViewType
    {
        Conversations,
        Attachments,
        Links,
    }

    public enum PersonViewSearchType
    {
        None,
        Contacts,
    }
}

namespace TalvaFen.View
{
    using System.Globalization;
    using System.Windows.Threading;
    using Newtonsoft.Json.Linq;
    using TalvaFen.PluginCore;
    using TalvaFen.PluginCore.Transport;
    using TalvaFen.Utilities;

    /// <summary>
    /// The sign-in and sign-up requests' helpers: versions, paths, ids, and the request itself (a multipart
    /// post through Transport, whose payload is the registration operation the answer is for).
    /// </summary>
    internal static class TransportUtility
    {
        internal static Version GetCurrentApplicationVersion()
        {
            return typeof(TransportUtility).Assembly.GetName().Version;
        }

        internal static string GetApplicationVersion(bool full)
        {
            Version version = GetCurrentApplicationVersion();
            return full ? version.ToString() : version.ToString(2);
        }

        internal static string GetApplicationPath()
        {
            return Utility.GetInstallationDir();
        }

        internal static string convertToBase64(string text)
        {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        internal static string GenerateRequestID()
        {
            return Guid.NewGuid().ToString("N");
        }

        internal static void SendPostMessageAsync(string requestId, string operation, Transport.Method method, string email,
            List<Transport.QueryParameter> parameters, string url, RegistrationOperations registration, Transport.Callback callback,
            Transport.DownloadStatusCallback downloadCallback, Transport.UploadStatusCallback uploadCallback)
        {
            Transport.Method multipart = method == Transport.Method.PUT ? Transport.Method.MULTIPARTPUT : Transport.Method.MULTIPARTPOST;
            Transport.Instance.PostMultiPart(operation, multipart, requestId, parameters, url, registration, callback, downloadCallback, uploadCallback);
        }
    }

    /// <summary>The sign-up's name of the same request.</summary>
    internal sealed class TransportManager
    {
        internal static readonly TransportManager Manager = new TransportManager();

        internal void InvokeService(string operation, Transport.Method method, string email, List<Transport.QueryParameter> parameters, string url,
            RegistrationOperations registration, Transport.Callback callback, Transport.DownloadStatusCallback downloadCallback, Transport.UploadStatusCallback uploadCallback)
        {
            TransportUtility.SendPostMessageAsync(TransportUtility.GenerateRequestID(), operation, method, email, parameters, url, registration, callback, downloadCallback, uploadCallback);
        }
    }

    /// <summary>
    /// The user's language, the user's details from the sign-in, and the View's dispatcher.
    /// </summary>
    internal sealed class WPFMultiLingualOperations
    {
        private static readonly WPFMultiLingualOperations reference = new WPFMultiLingualOperations();

        internal static WPFMultiLingualOperations getReference()
        {
            return reference;
        }

        internal int LanguageId
        {
            get { return CultureInfo.CurrentUICulture.LCID; }
        }

        internal SignedInUser UserInfo { get; } = new SignedInUser();

        internal DispatcherObject wpfMultiLingualOperation
        {
            get { return TalvaFen.View.Controller.LiveViewController.Instance.MainView; }
        }
    }

    /// <summary>The signed-in user's name, e-mail and company, as the sign-in's answer gives them.</summary>
    internal sealed class SignedInUser
    {
        internal void Update(JObject userInfo)
        {
            if (userInfo == null)
            {
                return;
            }
            TalvaFenViewModel model = TalvaFenViewModel.Instance;
            model.AuthRegistrationName = userInfo.GetValue<string>("name") ?? model.AuthRegistrationName;
            model.AuthRegistrationEmail = userInfo.GetValue<string>("email") ?? model.AuthRegistrationEmail;
            model.AuthRegistrationCompany = userInfo.GetValue<string>("company") ?? model.AuthRegistrationCompany;
        }
    }

    /// <summary>The about box (the plug-ins' host shows it).</summary>
    internal sealed class AboutDialog
    {
        private static readonly AboutDialog instance = new AboutDialog();

        internal static AboutDialog GetInstance()
        {
            return instance;
        }

        internal void Show(int languageId)
        {
            LivePlugins.Instance.ShowAboutBox(InboxObjects.Instance.OutlookVersion);
        }
    }

    internal static class TalvaFenExtensionMethods
    {
        internal static bool EqualsTest(string text, string other)
        {
            return text.EqualsTest(other);
        }
    }

    internal static class TalvaFenStatics
    {
        internal static bool IsNullOrEmpty(string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }

    internal static class TalvaFenUIStatics
    {
        /// <summary>The server's JSON answer; an empty object when there is none.</summary>
        internal static JObject ConvertResultToResponse(string result)
        {
            return string.IsNullOrWhiteSpace(result) ? new JObject() : JObject.Parse(result);
        }
    }
}

namespace TalvaFen.PluginCore.Structures
{
    /// <summary>
    /// The View's names for a loaded plug-in: its id and name, its type and instance, the panel it hands the host
    /// (shown full screen, or as a tab when it is a tab item) and whether it declares an integration type.
    /// </summary>
    public partial class License
    {
        public string PluginId => Id;
        public string PluginName => Name;
        public string PluginContract => Id;
        public Type PluginType => DatabaseType;
        public object PluginInstance => Activator;
        public System.Windows.UIElement PluginMainView => PanelControl as System.Windows.UIElement;
        public System.Windows.Controls.TabItem PluginTabbedView => PanelControl as System.Windows.Controls.TabItem;
        public bool IsTabbedPluginUIAvailable => PanelControl is System.Windows.Controls.TabItem;
        public bool IsInboxIntegration => !string.IsNullOrEmpty(Category);
    }
}
