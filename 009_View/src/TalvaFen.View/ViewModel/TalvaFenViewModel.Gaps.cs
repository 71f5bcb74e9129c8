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
