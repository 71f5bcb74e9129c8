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
