/*
 * Holds the view-model's display state as bindable properties, and raises a change notification
 * after each write so bound views refresh. A single shared instance is created lazily under
 * double-checked locking and serves as the common entry point. Setting ViewType to an
 * account-choosing or website sign-in state may load stored settings and permissions, then switch
 * to the main screen before notifying. Collection setters turn null into empty collections and
 * recompute item counts through the count properties, which notify in turn. ShowUser fills the
 * selected-user fields from cached contact and LinkedIn records.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Objects;
using System.Windows;
using TalvaFen.Logging;
using Newtonsoft.Json;
using System.Windows.Automation;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using System.Reflection;
using TalvaFen.Utilities;
using TalvaFen.View.Controller;

namespace TalvaFen.View.ViewModel
{
    public sealed partial class TalvaFenViewModel : ViewModelBase, ITalvaFenViewModel, IDisposable
    {
        #region GetInstance

        /// <summary>
        /// Delegates to Instance, so the first call from anywhere creates and sets up the shared
        /// view-model.
        /// </summary>
        public static TalvaFenViewModel GetInstance()
        {
            return Instance;
        }

        #endregion

        #region Singleton
        public ActionAfterAddingEmailDelegate AfterAddEmailActionDelegate { get; set; }
        public ResizeTalvaFenDelegate ResizeTalvaFenDelegate { get; set; }

        /// <summary>
        /// The outer null check skips the lock on reads after creation. The inner check stops two
        /// threads that both saw null from each building an instance. Setup runs inside the lock
        /// with the new instance's logging helper, so it runs once per created instance.
        /// </summary>
        public static TalvaFenViewModel Instance
        {
            get
            {
                if (_self == null)
                {
                    lock (singletonLocker)
                    {
                        if (_self == null)
                        {
                            _self = new TalvaFenViewModel();
                            Setup(_self.LoggingHelper);
                        }
                    }
                }

                return _self;
            }
        }
        #endregion

        public FilterViewModel FilterObject
        {
            get
            {
                return filterViewModel;
            }
        }

        public string CurrentProfileName
        {
            get
            {
                return GlobalCache.GetProfileName(LoggingHelper);
            }
        }

        public TalvaFenViewType ViewType
        {
            get
            {
                return viewType;
            }
            internal set
            {
                LoggingHelper.LogInfo("SDK.ModernUI.ViewModel.TalvaFenViewModel.ViewType - Value changed; Old value: [{0}]; New value:[{1}].", viewType.ToString(), value.ToString());
                viewType = value;

                // Only these two sign-in states start the settings work below. Any other value is
                // stored exactly as requested.
                if (viewType == TalvaFenViewType.CHOOSE_AN_ACCOUNT || viewType == TalvaFenViewType.SIGN_IN_WEBSITE)
                {
                    // While a user is being removed, the requested view is kept and no settings
                    // are read.
                    if (CurrentOperation != RegistrationOperations.REMOVING_USER)
                    {
                        UserSettings settings = UserSettings.FromFile(Constants.PRODUCT_ID);
                        // With no cached data for the product, conversation data is released
                        // first, keeping sent-folder marks. Then permissions are read from the
                        // stored settings.
                        if (!IsCachedDataPresent(settings, Constants.PRODUCT_ID))
                        {
                            FreeConversationsData(clearMarkedSentFolders: false);
                            PermissionsV3 p = GetConfiguredPermissionsFromSettings(settings);
                            if (p != null)
                            {
                                // Stored permissions fill the LinkedIn, social-order and
                                // account-order caches and set the ribbon driver's person. The
                                // view is then replaced by MAIN_SCREEN, so a requested
                                // CHOOSE_AN_ACCOUNT becomes MAIN_SCREEN.
                                SetCachedLinkedInData(settings, p.linkedInIds);
                                SetCachedSocialConnectionsOrder(settings, p.socialNetworkAccessOrder);
                                SetCachedAccountsOrder(settings, p.accountsOrder);

                                LoggingHelper.LogInfo("{0} - User signed in. Initializing member variables. Setting account size -> {1}, SNs -> {2}, Mails -> {3}",
                                    MethodBase.GetCurrentMethod(), p.GetFolderClasses(), p.emailAddresses.Count, p.mailAccesses.Count);

                                RibbonDriver.GetID().SetDriverPerson(FluidConverters.PermissionsOfUserToPersonInformation(p));
                                viewType = TalvaFenViewType.MAIN_SCREEN;
                            }
                            else
                            {
                                // Without stored permissions the requested view stays and a new
                                // sign-in message is shown.
                                ShowSignInMessage(TalvaFenAuthSubViewType.NEW_SIGNIN);
                            }
                        }
                        else
                        {
                            if (viewType == TalvaFenViewType.CHOOSE_AN_ACCOUNT)
                            {
                                // Cached data is present and an account is being chosen, so the
                                // view is adjusted to that data and the requested value is kept.
                                ModifyViewForCachedData();
                            }
                            else
                            {
                                // Website sign-in with cached data follows the same permission
                                // steps, but releases conversation data after the ribbon update
                                // rather than before. If no permissions are found, SIGN_IN_WEBSITE
                                // stays.
                                PermissionsV3 p = GetConfiguredPermissionsFromSettings(settings);
                                if (p != null)
                                {
                                    SetCachedLinkedInData(settings, p.linkedInIds);
                                    SetCachedSocialConnectionsOrder(settings, p.socialNetworkAccessOrder);
                                    SetCachedAccountsOrder(settings, p.accountsOrder);

                                    LoggingHelper.LogInfo("{0} - User signed in from account window. Initializing member variables. Setting account size -> {1}, SNs -> {2}, Mails -> {3}",
                                        MethodBase.GetCurrentMethod(), p.GetFolderClasses(), p.emailAddresses.Count, p.mailAccesses.Count);

                                    RibbonDriver.GetID().SetDriverPerson(FluidConverters.PermissionsOfUserToPersonInformation(p));

                                    FreeConversationsData(clearMarkedSentFolders: false);
                                    viewType = TalvaFenViewType.MAIN_SCREEN;
                                }
                            }
                        }
                    }
                }

                // Raised once, after any redirection, so bindings read the final value. For
                // example, SIGN_IN_WEBSITE with stored permissions is reported as MAIN_SCREEN.
                OnPropertyChangedFromModelView("ViewType");
            }
        }

        public TalvaFenSubViewType SubViewType
        {
            get
            {
                return subViewType;
            }
            set
            {
                LoggingHelper.LogInfo("SDK.ModernUI.ViewModel.TalvaFenViewModel.SubViewType - Value changed; Old value: [{0}]; New value:[{1}].", subViewType.ToString(), value.ToString());
                subViewType = value;

                // The layout refresh is skipped while an account is being chosen. It runs on the
                // shared Instance, not necessarily on this object.
                if (ViewType != TalvaFenViewType.CHOOSE_AN_ACCOUNT)
                {
                    Instance.ExecuteLayoutRefresh(string.Empty);
                }

                // Choosing BROWSE also re-applies cached data before listeners are told of the
                // change.
                if (value == TalvaFenSubViewType.BROWSE)
                {
                    ModifyViewForCachedData();
                }

                OnPropertyChangedFromModelView("SubViewType");
            }
        }

        /// <summary>
        /// Plain auto-properties: changing a tab index raises no notification.
        /// </summary>
        public int CurrentSocialTabIndex { get; set; }
        public int CurrentBrowseTabIndex { get; set; }

        /// <summary>
        /// These count setters notify on every write, even when the value is unchanged.
        /// IsIndexInProgress and the selected-user strings notify only on a real change.
        /// </summary>
        public long ConversationsCount
        {
            get
            {
                return conversationsCount;
            }
            set
            {
                conversationsCount = value;
                OnPropertyChangedFromModelView("ConversationsCount");
            }
        }

        public long AttachmentsCount
        {
            get
            {
                return attachmentsCount;
            }
            set
            {
                attachmentsCount = value;
                OnPropertyChangedFromModelView("AttachmentsCount");
            }
        }

        /// <summary>
        /// Reads the same field as AttachmentsCount. It has no setter, so the AttachmentList setter
        /// raises its notification explicitly.
        /// </summary>
        public long CompactViewAttachmentsCount
        {
            get
            {
                return attachmentsCount;
            }
        }

        public long ContactsCount
        {
            get
            {
                return contactsCount;
            }
            set
            {
                contactsCount = value;
                OnPropertyChangedFromModelView("ContactsCount");
            }
        }

        public long ExtendedContactsCount
        {
            get
            {
                return extendedContactsCount;
            }
            set
            {
                extendedContactsCount = value;
                OnPropertyChangedFromModelView("ExtendedContactsCount");
            }
        }

        public long LinksCount
        {
            get
            {
                return linksCount;
            }
            set
            {
                linksCount = value;
                OnPropertyChangedFromModelView("LinksCount");
            }
        }

        public bool IsIndexInProgress
        {
            get
            {
                return _isIndexInProgress;
            }
            set
            {
                if (_isIndexInProgress != value)
                {
                    _isIndexInProgress = value;
                    OnPropertyChangedFromModelView("IsIndexInProgress");
                }
            }
        }

        /// <summary>
        /// Computed on every read from SelectedUserEmail, and the picture type output is discarded.
        /// The SelectedUserEmail setter raises this property's notification so the image reloads.
        /// </summary>
        public ImageSource SelectedUserPicture
        {
            get
            {
                UserPictureType type;
                return GetPictureForEmailAddress(LoggingHelper, SelectedUserEmail, out type);
            }
        }

        public string SelectedUserPhoneNumber
        {
            get
            {
                return _selectedUserPhoneNumber;
            }
            set
            {
                if (_selectedUserPhoneNumber != value)
                {
                    _selectedUserPhoneNumber = value;
                    OnPropertyChangedFromModelView("SelectedUserPhoneNumber");
                }
            }
        }

        public string SelectedUserWebsite
        {
            get
            {
                return _selectedUserWebsite;
            }
            set
            {
                if (_selectedUserWebsite != value)
                {
                    _selectedUserWebsite = value;
                    OnPropertyChangedFromModelView("SelectedUserWebsite");
                }
            }
        }

        public string SelectedUserLocation
        {
            get
            {
                return _selectedUserLocation;
            }
            set
            {
                if (_selectedUserLocation != value)
                {
                    _selectedUserLocation = value;
                    OnPropertyChangedFromModelView("SelectedUserLocation");
                }
            }
        }

        public bool ForceReloadPlugins
        {
            get
            {
                return forceReloadPlugins;
            }
            set
            {
                forceReloadPlugins = value;
                OnPropertyChangedFromModelView("ForceReloadPlugins");
            }
        }

        public string SelectedUserCompany
        {
            get
            {
                return _selectedUserCompany;
            }
            set
            {
                if (_selectedUserCompany != value)
                {
                    _selectedUserCompany = value;
                    OnPropertyChangedFromModelView("SelectedUserCompany");
                }
            }
        }

        public string SelectedUserDesignation
        {
            get
            {
                return _selectedUserDesignation;
            }
            set
            {
                if (_selectedUserDesignation != value)
                {
                    _selectedUserDesignation = value;
                    OnPropertyChangedFromModelView("SelectedUserDesignation");
                }
            }
        }

        public string SelectedUserEmail
        {
            get
            {
                return _selectedUserEmail;
            }
            set
            {
                // The rank is recomputed before any notification, so handlers reading
                // SelectedUserRank see the new user's rank.
                if (_selectedUserEmail != value)
                {
                    _selectedUserEmail = value;
                    _selectedUserRank = GetRankOfUser(LoggingHelper, _selectedUserEmail);

                    OnPropertyChangedFromModelView("SelectedUserEmail");
                    OnPropertyChangedFromModelView("SelectedUserPicture");
                    // Runs only when the email actually changes. Setting the same address again
                    // does not refresh the insight box.
                    DisplayUserInformationInsightBox(value);
                }
            }
        }

        public string SelectedUserName
        {
            get
            {
                return _selectedUserName;
            }
            set
            {
                if (_selectedUserName != value)
                {
                    _selectedUserName = value;
                    OnPropertyChangedFromModelView("SelectedUserName");
                    // RankText and SelectedUserRank depend on the rank set by the email setter.
                    // ShowUser assigns the email before the name, so these notifications report
                    // the current rank.
                    OnPropertyChangedFromModelView("RankText");
                    OnPropertyChangedFromModelView("SelectedUserRank");
                }
            }
        }

        /// <summary>
        /// The rank text for the <see cref="SelectedUserRank"/> to be used in the View.
        /// </summary>
        public string RankText
        {
            get
            {
                // A rank of zero or less yields empty text. A rank of 3 is formatted into the rank
                // bar resource string.
                if (_selectedUserRank > 0)
                {
                    return string.Format(TalvaFenResources.TalvaFen_RankBarValue, _selectedUserRank);
                }
                
                return string.Empty;
            }
        }

        public long SelectedUserRank
        {
            get
            {
                return _selectedUserRank;
            }
        }

        public IList<OutlookMailRecord> ConversationsList
        {
            get
            {
                return conversationsList;
            }
            private set
            {
                // A null value is replaced by a fresh empty list with a count of zero, so the
                // getter returns no null after any set. The count comes from
                // ConversationFolderItemCount, not from the list length.
                if (value != null)
                {
                    conversationsList = value;
                    ConversationsCount = conversationsList.ConversationFolderItemCount();
                }
                else
                {
                    conversationsList = new List<OutlookMailRecord>();
                    ConversationsCount = 0;
                }

                OnPropertyChangedFromModelView("ConversationsList");
            }
        }

        public IList<AttachmentItem> AttachmentList
        {
            get
            {
                return attachmentList;
            }
            private set
            {
                // Same null rule as ConversationsList, with the count taken from
                // AttachmentFolderItemCount.
                if (value != null)
                {
                    attachmentList = value;
                    AttachmentsCount = attachmentList.AttachmentFolderItemCount();
                }
                else
                {
                    attachmentList = new List<AttachmentItem>();
                    AttachmentsCount = 0;
                }

                OnPropertyChangedFromModelView("AttachmentList");
                OnPropertyChangedFromModelView("CompactViewAttachmentsCount");
            }
        }

        public IList<LinkItem> LinksList
        {
            get
            {
                return linksList;
            }
            private set
            {
                // Same null rule, with the count taken from LinksFolderItemCount.
                if (value != null)
                {
                    linksList = value;
                    LinksCount = linksList.LinksFolderItemCount();
                }
                else
                {
                    linksList = new List<LinkItem>();
                    LinksCount = 0;
                }
                
                OnPropertyChangedFromModelView("LinksList");
            }
        }

        public ObservableCollection<ContactItem> Contacts
        {
            get
            {
                // Created on first read, so bindings get an empty collection even before the
                // setter has run.
                if (contacts == null) contacts = new ObservableCollection<ContactItem>();
                return contacts;
            }
            private set
            {
                // A null value becomes an empty collection and ContactsCount becomes zero.
                if (value != null)
                {
                    contacts = value;
                    ContactsCount = contacts.ContactFolderItemCount();
                }
                else
                {
                    contacts = new ObservableCollection<ContactItem>();
                    ContactsCount = 0;
                }

                OnPropertyChangedFromModelView("Contacts");
            }
        }

        public ObservableCollection<ContactItem> ExtendedContacts
        {
            get
            {
                // Lazily created like Contacts, so bindings are not handed null.
                if (extendedContacts == null) extendedContacts = new ObservableCollection<ContactItem>();
                return extendedContacts;
            }
            private set
            {
                // Same null rule as Contacts, with the count kept in ExtendedContactsCount.
                if (value != null)
                {
                    extendedContacts = value;
                    ExtendedContactsCount = extendedContacts.ContactFolderItemCount();
                }
                else
                {
                    extendedContacts = new ObservableCollection<ContactItem>();
                    ExtendedContactsCount = 0;
                }

                OnPropertyChangedFromModelView("ExtendedContacts");
            }
        }

        /// <summary>
        /// Returns the total mail count by summing the count of Incoming, outgoing and Referenced mails.
        /// </summary>
        public long TotalMailCount
        {
            get
            {
                // For example, 10 incoming, 4 outgoing and 2 referenced give 16. There is no
                // setter, so ShowUser raises this notification itself.
                return incomingMailCount + outgoingMailCount + referencedMailCount;
            }
        }

        /// <summary>
        /// String forms of the counters for display. They have no setters or notifications here.
        /// </summary>
        public string IncomingMailCount
        {
            get
            {
                return incomingMailCount.ToString();
            }
        }

        public string OutgoingMailCount
        {
            get
            {
                return outgoingMailCount.ToString();
            }
        }

        public string ReferencedMailCount
        {
            get
            {
                return referencedMailCount.ToString();
            }
        }

        public string SearchConversationsListCount
        {
            get
            {
                // The default constant is kept when the list is null or empty. Any exception while
                // counting is swallowed and also leaves the default.
                string str = Constants.DEFAULT_SEARCH_LIST_COUNT;
                IList<OutlookMailRecord> list = ConversationsList;
                try
                {
                    if (!list.IsNullOrEmpty())
                    {
                        str = list.Count().ToString();
                    }
                }
                catch
                { }
                return str;
            }
        }

        public string SearchAttachmentsListCount
        {
            get
            {
                // Same as SearchConversationsListCount, applied to AttachmentList.
                string str = Constants.DEFAULT_SEARCH_LIST_COUNT;
                IList<AttachmentItem> list = AttachmentList;
                try
                {
                    if (!list.IsNullOrEmpty())
                    {
                        str = list.Count().ToString();
                    }
                }
                catch
                { }
                return str;
            }
        }

        public string SearchBodyListCount
        {
            get
            {
                // Same pattern applied to BodyList, so a null or failing list shows the default
                // constant.
                string str = Constants.DEFAULT_SEARCH_LIST_COUNT;
                IList<OutlookMailRecord> list = BodyList;
                try
                {
                    if (!list.IsNullOrEmpty())
                    {
                        str = list.Count().ToString();
                    }
                }
                catch
                { }

                return str;
            }
        }

        public bool IsLoadingContactsWhoUseOutlook
        {
            get
            {
                return isLoadingContactsWhoUseOutlook;
            }
            // Notifies on every write, so loading indicators follow each start and stop.
            internal set
            {
                isLoadingContactsWhoUseOutlook = value;
                OnPropertyChangedFromModelView("IsLoadingContactsWhoUseOutlook");
            }
        }

        /// <summary>
        /// Read-only here: replacing this list raises no notification from this property.
        /// </summary>
        public IList<OutlookUser> ContactsUsingOutlook
        {
            get
            {
                return contactsUsingOutlook;
            }
        }

        public IList<OutlookUser> ChosenContactsUsingOutlook
        {
            get
            {
                return chosenContactsUsingOutlook;
            }
            // Also notifies SelectedOutlookUsersCommentary, since its text reflects the chosen
            // contacts.
            set
            {
                chosenContactsUsingOutlook = value;
                OnPropertyChangedFromModelView("ChosenContactsUsingOutlook");
                OnPropertyChangedFromModelView("SelectedOutlookUsersCommentary");
            }
        }

        public string SelectedOutlookUsersCommentary
        {
            get
            {
                // Counts are taken from OriginalContactsUsingOutlook, not
                // ChosenContactsUsingOutlook. With 3 of 10 contacts chosen and POINTS_PER_SIGNUP
                // at 5, the text gets 3, 10 and 15.
                int chosenCount = OriginalContactsUsingOutlook.IsNullOrEmpty() ? 0 : OriginalContactsUsingOutlook.Count(u => u.bChosen);
                int totalCount = OriginalContactsUsingOutlook.IsNullOrEmpty() ? 0 : OriginalContactsUsingOutlook.Count();
                int totalInMails = chosenCount * GlobalCache.SignUp.POINTS_PER_SIGNUP;
                return string.Format(TalvaFenResources.TalvaFen_ChosenOutlookContactsText, chosenCount, totalCount, totalInMails);
            }
        }

        public ObservableCollection<FolderClass> SentFolders
        {
            get
            {
                return sentFolders;
            }
            // A null value is ignored and the previous collection is kept. No notification is
            // raised.
            set
            {
                if (value != null)
                {
                    sentFolders = value;
                }
            }
        }

        internal void MarkSentFolders(FolderClass fc)
        {
            // The folder is flagged as sent when any stored sent folder has the same item count,
            // the same path ignoring case under the current culture, and exactly the same name. It
            // needs sentFolders to be non-null.
            fc.isSent = sentFolders.Any(
                fw => fw.folderItemCount == fc.folderItemCount &&
                fw.folderPath.Equals(fc.folderPath, StringComparison.CurrentCultureIgnoreCase) &&
                fw.folderName == fc.folderName);

            // Subfolders are checked depth-first, each against the sent list on its own terms. A
            // flagged parent does not mark its children.
            if (fc.subFolders != null)
            {
        	    foreach (var f in fc.subFolders)
                {
                    MarkSentFolders(f);
                }
            }
        }

        internal void ShowUser(string email, string name)
        {
            // Filter elements are marked for the email before the lookup, so this happens whether
            // or not the contact is found.
            filterViewModel.MarkFilterElements(FilterType.SUB_FOLDERS, email);
            PersonInfoRecord pir = GlobalCache.GetMailContactsRecord(LoggingHelper, email);
            if (pir != null)
            {
                // The email is set before the name so the rank is ready when the name setter
                // raises the rank notifications.
                SelectedUserEmail = pir.emailAddress;
                SelectedUserName = pir.displayName;
                SelectedUserFirstMailRecieved = pir.firstContactedDate.FriendlyDateString();
                SelectedUserLastMailRecieved = pir.firstContactRecievedDate.FriendlyDateString();
                SelectedUserLastMailSent = pir.lastContactedDate.FriendlyDateString();
                SelectedUserLastMailRecievedD = pir.lastContactRecievedDate.FriendlyDateString();

                // Company and title start from the contact record's employment result and are
                // passed through getValid.
                string company = getValid(pir.contactEmployResult.company);
                string designation = getValid(pir.contactEmployResult.title);
                
                // The LinkedIn record is looked up by email, and each use below checks it for
                // null.
                LinkedInRecord lir = GlobalCache.GetLinkedInRecords(LoggingHelper).GetOrEmpty(email);
                string linkedInWebsite = string.Empty;
                // If the colocation, employment and phone aggregates are all empty, the LinkedIn
                // websites value is used, or the profile URL when websites is empty. Otherwise the
                // aggregates are logged and the same choice is made.
                if (new string[] { pir.contactColocResult.AggregateOrEmpty(), pir.contactEmployResult.AggregateOrEmpty(), pir.contactPhoneResult.AggregateOrEmpty() }.All(x => Utilities.IsNullOrEmpty(x)))
                {
                    if (lir != null)
                    {
                        linkedInWebsite = lir.websites;
                        if (Utilities.IsNullOrEmpty(linkedInWebsite))
                        {
                            linkedInWebsite = lir.linkedInProfileUrl;
                        }
                    }
                }
                else
                {
                    LoggingHelper.LogInfo("{0} - Col: [{1}]. Comp Res: [{2}]. [{3}]", MethodBase.GetCurrentMethod(), pir.contactColocResult.AggregateOrEmpty(), pir.contactEmployResult.AggregateOrEmpty(), pir.contactPhoneResult.AggregateOrEmpty());
                    if (lir != null)
                    {
                        linkedInWebsite = Utilities.IsNullOrEmpty(lir.websites) ? lir.linkedInProfileUrl : lir.websites;
                    }
                }

                // LinkedIn values only fill in a company or designation that the contact record
                // left empty.
                if (lir != null)
                {
                    if (Utilities.IsNullOrEmpty(company)) 
                        company = lir.company;
                    if (Utilities.IsNullOrEmpty(designation))
                        designation = lir.designation;
                }

                // These setters notify only when the value differs. Neither branch sets the phone
                // number or location.
                SelectedUserCompany = company;
                SelectedUserDesignation = designation;
                SelectedUserWebsite = linkedInWebsite;
            }
            else
            {
                // An unknown email clears the selected-user fields so the previous user's details
                // are not shown.
                SelectedUserEmail = string.Empty;
                SelectedUserName = string.Empty;
                SelectedUserFirstMailRecieved = string.Empty;
                SelectedUserLastMailRecieved = string.Empty;
                SelectedUserLastMailSent = string.Empty;
                SelectedUserLastMailRecievedD = string.Empty;
                SelectedUserWebsite = string.Empty;
                SelectedUserCompany = string.Empty;
                SelectedUserDesignation = string.Empty;
                LoggingHelper.LogInfo("{0} called. Details of user with email: {1} not found.", MethodBase.GetCurrentMethod(), email);
            }
            // Raised in both branches, because insight box visibility and the mail total depend on
            // whichever user is now selected.
            OnPropertyChangedFromModelView("InsightBoxUserDetailsVisibility");
            OnPropertyChangedFromModelView("TotalMailCount");
        }
    }
}
