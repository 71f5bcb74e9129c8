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

        internal IEnumerable GetAddressesByKeyword(string keyword)
        {
            List<ContactItem> found;
            lock (byKeyword)
            {
                byKeyword.TryGetValue(keyword ?? string.Empty, out found);
            }
            return found ?? new List<ContactItem>();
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
    /// The people the View keeps (its contacts), as the contacts popup compares them with Outlook's.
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
            get { return TalvaFenViewModel.Instance.Contacts.Select(c => c.ConvertToOutlookContact()).Where(c => c != null).ToList(); }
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

        internal ObservableCollection<SystemMessages> SystemMessages { get; } = new ObservableCollection<SystemMessages>();

        public void AddSystemMessage(string id, string type, string level, string url, bool persist, string message, DateTime messageTimeStamp, Action<object> callback)
        {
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
        public IEnumerable GetSuggestions(string filter)
        {
            return TalvaFenViewModel.Instance.GetAutoSuggestions(filter);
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
