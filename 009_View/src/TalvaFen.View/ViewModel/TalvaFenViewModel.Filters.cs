/*
 * Supplies the view model's filter, search and licence state: count strings for the contact lists,
 * licence-driven enabling of contextual features, profile editing through a dialog, sent-folder
 * flag syncing, and the swapping of displayed lists between filtered results and stored originals.
 * ApplyFilter and ResetFilter pick a target list by button id and work from the originals stored
 * by the SetOriginal methods. Most setters raise change notifications for dependent properties so
 * bindings read them again. The contacts-using-Outlook list keeps a backup copy: keyword search
 * filters from that backup, and an empty keyword restores it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Virtuallization.Core;
using TalvaFen.Logging;
using TalvaFen.Resources;
using TalvaFen.Teleporter;
using TalvaFen.View.Components.Filters;
using TalvaFen.View.Views.Popup;
using TreeNode = TalvaFen.Data.Objects.Objects.TreeNode;
using TalvaFen.Data.Objects;

namespace TalvaFen.View.ViewModel
{
    public sealed partial class TalvaFenViewModel : ViewModelBase, INotifyDisableSearch, IDisposable
    {
        #region Properties

        #region Search List Items
        /// <summary>
        /// Shows the loading text until the list has items, so an empty list shows the loading text
        /// rather than "0". For example, 12 contacts give "12". Any exception thrown while
        /// enumerating is swallowed and the loading text is kept.
        /// </summary>
        public string SearchContactListCount
        {
            get
            {
                var result = Strings.TalvaFenViewModel_FormatSearchListCount_Loading;

                // Read into a local so the emptiness check and the count use the same instance,
                // even if ContactsList is replaced during the call.
                var contactsList = this.ContactsList;
                try
                {
                    if (!contactsList.IsNullOrEmpty())
                    {
                        var contactCount = contactsList.Count();
                        result = contactCount.ToString();
                    }
                }
                catch
                {
                }
                
                return result;
            }
        }


        /// <summary>
        /// Same rule as SearchContactListCount, applied to ExtendedContactsList: the loading text
        /// while null or empty, otherwise the item count as text.
        /// </summary>
        public string SearchExtendedContactListCount
        {
            get
            {
                var result = Strings.TalvaFenViewModel_FormatSearchListCount_Loading;

                var extendedContactsList = this.ExtendedContactsList;
                try
                {
                    if (!extendedContactsList.IsNullOrEmpty())
                    {
                        var contactCount = extendedContactsList.Count();
                        result = contactCount.ToString();
                    }
                }
                catch
                {
                }

                return result;
            }
        }
        
        /// <summary>
        /// Same rule applied to UnknownContactsList; exceptions leave the loading text in place.
        /// </summary>
        public string SearchUnknownContactListCount
        {
            get
            {
                var result = Strings.TalvaFenViewModel_FormatSearchListCount_Loading;

                var unknownContactsList = this.UnknownContactsList;
                try
                {
                    if (!unknownContactsList.IsNullOrEmpty())
                    {
                        var contactCount = unknownContactsList.Count();
                        result = contactCount.ToString();
                    }
                }
                catch
                {
                }

                return result;
            }
        }

        #endregion

        //*** DISABLE SEARCH IF LICENCE NOT VALID
        public bool CanDisableSearch
        {
            // True only when the licence validity flag is false; bound views use it to disable
            // search.
            get { return isLicenseValid == false; }
        }

        public bool ContextualFeaturesEnabled
        {
            get { return isLicenseValid == true; }
        }

        public double ContextualFeaturesOpacity
        {
            get
            {
                // Dims contextual features to 40% opacity while the licence is invalid, and shows
                // them fully otherwise.
                if (isLicenseValid == false) return 0.4;
                return 1;
            }
        }

        /// <summary>
        /// Stores the flag, then raises change notifications for the three licence-derived
        /// properties, the contacts heading and all three contact lists so their bindings
        /// re-evaluate. A failure while notifying is logged and not rethrown.
        /// </summary>
        internal void SetLicenseValidity(bool valid)
        {
            try
            {
                isLicenseValid = valid;
                this.NotifyPropertyChanged("CanDisableSearch");
                this.NotifyPropertyChanged("ContextualFeaturesEnabled");
                this.NotifyPropertyChanged("ContextualFeaturesOpacity");
                this.NotifyPropertyChanged("ContactsListHeading");
                this.NotifyPropertyChanged("ContactsList");
                this.NotifyPropertyChanged("ExtendedContactsList");
                this.NotifyPropertyChanged("UnknownContactsList");
            }
            catch (Exception ex)
            {
                ContextInfo.CreateLogger().WriteErrorLog("TalvaFenViewModel_SetLicenseValidity", ex);
            }
        }

        internal string CurrentEntryID { get; set; }

        internal string CurrentStoreID { get; set; }

        //*** EDIT USER PROFILE
        private void EditProfile(string name, string email)
        {
            // Nothing happens when no contact matches the email. The dialog is opened with the
            // stored contact's own address and display name, not the arguments passed in.
            var contact = OutlookDataService.Instance.GetContactByEmail(email);

            if (contact != null)
            {
                //*** UPDATE USER PROFILE
                var person = this.UpdateUserProfile(
                    contact.EmailAddress,
                    contact.DisplayName
                    );

                // person is null when the dialog is cancelled, the email is empty or an error
                // occurs; in those cases the contact is left unchanged.
                if (person != null)
                {
                    //*** UPDATE CONTACT ***
                    contact.ApplyPerson(person);
                }
            }
        }

        /// <summary>
        /// Returns null with a message box when the email is empty. Otherwise it shows the profile
        /// dialog modally, and only when the dialog returns true does it save the picture and
        /// details and return the edited record.
        /// </summary>
        private PersonInfoRecord UpdateUserProfile(string email, string name)
        {
            if (string.IsNullOrEmpty(email))
            {
                MessageBox.Show(Strings.TalvaFenViewModel_ResultsNotAvailable, "TalvaFen", MessageBoxButton.OK);
                return null;
            }
            
            try
            {
                var userProfile = new UserProfile(email, name);
                var result = userProfile.ShowDialog();

                if (result == true)
                {
                    var info = userProfile.UserResult;
                    bool isDefaultUpdate = (!string.Equals(email, info.Email, StringComparison.OrdinalIgnoreCase))
                                               ? false
                                               : (string.Equals(name, info.DisplayName, StringComparison.OrdinalIgnoreCase))
                                                     ? true
                                                     : false;
                    // Replaced with the edited name so the refresh calls below show the new name.
                    name = info.DisplayName;

                    //*** SAVE USER PROFILE IMAGE
                    OutlookDataService.Instance.SaveProfilePicture(info.Email, userProfile.UserResult.PictureData);

                    //*** SAVE PROFILE DETAILS
                    OutlookDataService.Instance.UpdatePersonInfo(info, true, false);

                    //*** IF THE PROFILE BELONGS TO THE DISPLAYED PERSON, REFRESH
                    if (string.Compare(this.CurrentDisplayedPersonEmail, email, true) == 0)
                    {
                        // Runs only when the edited profile belongs to the person on display,
                        // compared case-insensitively against the email passed in, not the edited
                        // one.
                        this.RefreshCurrentPerson(email, name);
                        this.RefreshContact(email, name);

                        if (isDefaultUpdate == true)
                        {
                            // Flips the flag, so each qualifying update sets a value different
                            // from the previous one whatever that was.
                            this.ProfileUpdated = this.ProfileUpdated == false;
                        }
                    }

                    // The edited record is returned so EditProfile can apply it to the contact.
                    return info;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and fall through to null, so callers treat them like a cancel.
                ContextInfo.CreateLogger().WriteErrorLog("TalvaFenViewModel_UpdateUserProfile", ex);
            }

            return null;
        }

        #region Conversations

        /// <summary>
        /// The setter is private; assigning a new collection raises the notification so bound lists
        /// switch to it.
        /// </summary>
        public ObservableCollection<ContactItem> ContactsList
        {
            get { return contactsList; }
            private set
            {
                contactsList = value;
                NotifyPropertyChanged("ContactsList");
            }
        }

        public string ContactsListHeading
        {
            get { return contactsListHeading; }
            private set
            {
                contactsListHeading = value;
                NotifyPropertyChanged("ContactsListHeading");
            }
        }


        #endregion

        #endregion

        #region Sent Folders

        /// <summary>
        /// Returns true if any folder or descendant changed. Every folder is visited, even after a
        /// change has been found.
        /// </summary>
        private bool UpdateSentFolders(IEnumerable<FolderClass> source)
        {
            bool result = false;
            foreach (var folder in source)
            {
                if (this.MarkFolderType(folder))
                    result = true;
            }
            return result;
        }

        private bool MarkFolderType(FolderClass fc)
        {
            bool result = false;
            // Looks up the stored sent-folder record by path. A record is updated and saved only
            // when it is flagged as a sent folder and its IsNew differs from the folder's.
            var isNew = OutlookDataService.Instance.GetSentFolder(fc.Path());
            if (isNew != null)
            {
                if (isNew.IsSentFolder)
                {
                    if (isNew.IsNew != fc.IsNew)
                    {
                        isNew.IsNew = fc.IsNew;
                        OutlookDataService.Instance.SetSentFolderData(isNew.Path(), isNew.ServiceFacade());
                        result = true;
                    }
                }
            }

            // Recurses into subfolders whether or not this folder matched, so changes anywhere in
            // the tree are synced.
            if (fc.FolderClasses != null)
            {
                foreach (var subFolder in fc.FolderClasses)
                {
                    if (this.MarkFolderType(subFolder))
                        result = true;
                }
            }

            return result;
        }

        #endregion

        #region Filtered

        /// <summary>
        /// Keeps the same collection in two fields: ApplyFilter filters from the virtual-collection
        /// field, and ResetFilter restores from the list field.
        /// </summary>
        internal void SetOriginalConversationList(VirtualCollection<OutlookMailRecord> conversations)
        {
            originalConversationsList = conversations;
            originalConversationVirtualCollection = conversations;
        }

        internal void SetOriginalAttachmentsList(IList<AttachmentItem> attachments)
        {
            originalAttachmentList = attachments;
        }

        internal void SetOriginalContactsList(ObservableCollection<ContactItem> contacts)
        {
            originalContactsList = contacts;
        }

        internal void SetOriginalLinks(IList<LinkItem> links)
        {
            originalLinksList = links;
        }

        #endregion

        /// <summary>
        /// Each setter here forwards to the matching view-list setter, which replaces the displayed
        /// list but not the stored original.
        /// </summary>
        internal void SetConversationList(IList<OutlookMailRecord> conversations)
        {
            this.SetConversationListVirtualCollection(conversations);
        }

        internal void SetAttachmentsList(IList<AttachmentItem> attachments)
        {
            this.SetAttachmentViewList(attachments);
        }

        internal void SetLinks(IList<LinkItem> links)
        {
            this.SetViewLinks(links);
        }

        internal void SetContacts(ObservableCollection<ContactItem> contacts)
        {
            this.SetViewContactsList(contacts);
        }

        internal void SetExtendedContacts(ObservableCollection<ContactItem> extendedContacts)
        {
            this.SetViewExtendedContactsList(extendedContacts);
        }

        /// <summary>
        /// Fetched from the data service on every read rather than cached.
        /// </summary>
        public ObservableCollection<StoreClass> OutlookStores
        {
            get { return OutlookDataService.Instance.GetAllStores(); }
        }

        public ObservableCollection<FolderClass> OutlookRootFolders
        {
            get { return OutlookDataService.Instance.GetAllRootFolders(); }
        }

        /// <summary>
        /// Stores the three counts, then raises notifications for the title and count of the
        /// conversation, sent and received tab headings.
        /// </summary>
        internal void SetExchangedMailCount(long incomingMailCount, long outgoingMailCount, long referencedMailCount)
        {
            this.incomingMailCount = incomingMailCount;
            this.outgoingMailCount = outgoingMailCount;
            this.referencedMailCount = referencedMailCount;

            this.NotifyPropertyChanged("RefreshTabHeadingTitles");
            
            this.NotifyPropertyChanged("ConversationTabHeadingTitle");
            this.NotifyPropertyChanged("ConversationTabHeadingCount");

            this.NotifyPropertyChanged("SentTabHeadingTitle");
            this.NotifyPropertyChanged("SentTabHeadingCount");

            this.NotifyPropertyChanged("ReceivedTabHeadingTitle");
            this.NotifyPropertyChanged("ReceivedTabHeadingCount");
        }

        /// <summary>
        /// Writes the displayed person's email into filterInfo, which changes the caller's object,
        /// before filtering. It then chooses the target list by button id. Conversation filtering
        /// passes false for the last argument and the two search-list filters pass true. An unknown
        /// id is only logged.
        /// </summary>
        internal void ApplyFilter(string id, filter filterInfo)
        {
            filterInfo.EmailAddress = this.CurrentDisplayedPersonEmail;
            
            if (id == "btnConversations")
            {
                this.ConversationsList = FilterUtility.Instance
                                                       .FilterConversations(id, filterInfo, originalConversationVirtualCollection, false);
            }
            else if (id == "btnAttachments")
            {
                this.AttachmentList = FilterUtility.Instance
                                                     .FilterAttachments(filterInfo, originalAttachmentList);
            }
            else if (id == "btnLinks")
            {
                this.LinksList = FilterUtility.Instance
                                               .FilterLinks(filterInfo, originalLinksList, false);
            }
            else if (id == "btnSearchSubject")
            {
                this.SearchSubjectList = FilterUtility.Instance
                                                       .FilterConversations(id, filterInfo, originalSearchSubjectVirtualCollection, true);
            }
            else if (id == "btnSearchAttachment")
            {
                // Filters the stored search-attachment collection; ResetFilter restores the same
                // field.
                this.SearchAttachmentsList = FilterUtility.Instance
                                                           .FilterAttachments(filterInfo, originalSearchAttachmentListCollection);
            }
            else if (id == "btnSearchBody")
            {
                this.SearchBodyList = FilterUtility.Instance
                                                    .FilterConversations(id, filterInfo, originalSearchBodyVirtualCollection, true);
            }
            else
            {
                ContextInfo.CreateLogger().WriteLog(Strings.TalvaFenViewModel_ApplyFilter_MissingButton, id);
            }
        }

        /// <summary>
        /// Refreshes the sort view when present, making it re-apply its current sort and filter.
        /// </summary>
        internal void ResetSearchFilter()
        {
            if (this.SortTextLTRView != null)
                this.SortTextLTRView.Refresh();
        }

        /// <summary>
        /// Puts back the stored original for the given button id. Links go through SetViewLinks
        /// instead of a direct assignment. An unknown id is logged.
        /// </summary>
        internal void ResetFilter(string id, filter filterInfo)
        {
            if (id == "btnConversations")
            {
                this.ConversationsList = originalConversationsList;
            }
            else if (id == "btnAttachments")
            {
                this.AttachmentList = originalAttachmentList;
            }
            else if (id == "btnLinks")
            {
                this.SetViewLinks(originalLinksList);
            }
            else if (id == "btnSearchSubject")
            {
                this.SearchSubjectList = originalSearchSubjectListCollection;
            }
            else if (id == "btnSearchAttachment")
            {
                this.SearchAttachmentsList = originalSearchAttachmentListCollection;
            }
            else if (id == "btnSearchBody")
            {
                this.SearchBodyList = originalSearchBodyListCollection;
            }
            else
            {
                ContextInfo.CreateLogger().WriteLog(Strings.TalvaFenViewModel_ResetFilter_MissingButton, id);
            }
        }

        /// <summary>
        /// Raises the notifications for the four folder-related properties so folder lists and
        /// autocomplete sources are read again after a reload.
        /// </summary>
        internal void NotifyFolderReload()
        {
            NotifyPropertyChanged("FolderPaths");
            NotifyPropertyChanged("AutocompleteFolders");
            NotifyPropertyChanged("FilteredFolders");
            NotifyPropertyChanged("OutlookRootFolders");
        }

        internal void NotifyLoadPlugins()
        {
            NotifyPropertyChanged("Plugins");
        }

        internal void SetCurrentDisplayedPerson(string email, string name)
        {
            //*** PREFER THE KNOWN DISPLAY NAME
            string _name = OutlookDataService.Instance.GetDisplayName(email, true);
            if (!string.IsNullOrEmpty(_name))
            {
                name = _name;
            }

            if (string.Compare(name, this.CurrentDisplayedPersonName, true) != 0)
                this.CurrentDisplayedPersonName = name;

            if (string.Compare(email, this.CurrentDisplayedPersonEmail, true) != 0)
                this.SetCurrentPersonImageFromEmail(email);
        }

        public string GetTalvaFenVisibility
        {
            get
            {
                // Returns the enum name as text: "Visible" when the plugin is disabled, otherwise
                // "Collapsed".
                return PluginControl.IsDisabled ? Visibility.Visible.ToString() : Visibility.Collapsed.ToString();
            }
        }

        public AsyncObservableCollection<string> MyEmailAddresses
        {
            get { return OutlookDataService.Instance.ListEmails; }
        }

        public bool MyEmailAddressValid
        {
            get
            {
                bool result = true;
                if (!this.MyEmailAddresses.IsNullOrEmpty())
                {
                    foreach (string email in this.MyEmailAddresses)
                    {
                        //*** ASSERT VALID EMAIL
                        if (!RegexChecker.ValidEmailAddress(email))
                        {
                            result = false;
                            break;
                        }
                    }
                }
                else
                {
                    result = false;
                }

                return result;
            }
        }

        /// <summary>
        /// Raises the image notification only when the picture belongs to the person on display,
        /// compared ignoring case.
        /// </summary>
        internal void ReloadPicture(string email)
        {
            if (string.Compare(email, this.CurrentDisplayedPersonEmail, true) == 0)
            {
                NotifyPropertyChanged("CurrentDisplayedPersonImage");
            }
        }

        /// <summary>
        /// Clears the sent folders and releases the static self reference.
        /// </summary>
        public void Dispose()
        {
            this.ClearSentFolders();

            _self = null;
        }

        /// <summary>
        /// With backup true, the same users are also copied into OriginalContactsUsingOutlook. With
        /// backup false, only the displayed list changes, so the backup stays the source for later
        /// keyword filtering. Both collections are created once and then cleared and refilled, so
        /// bound views keep the same instances. A null or empty users list leaves the displayed
        /// list empty.
        /// </summary>
        internal void SetContactsUsingOutlook(IList<OutlookUser> users, bool backup = true)
        {
            //*** IF EMPTY CREATE
            if (contactsUsingOutlook == null)
                contactsUsingOutlook = new ObservableCollection<OutlookUser>();
            if (backup && OriginalContactsUsingOutlook == null)
                OriginalContactsUsingOutlook = new ObservableCollection<OutlookUser>();

            //*** CLEAR EXISTING CONTACTS
            contactsUsingOutlook.Clear();
            if (backup)
                OriginalContactsUsingOutlook.Clear();

            //*** FOR EACH NEW CONTACT IN LIST ADD TO OBSERVABLE COLLECTION
            if (!users.IsNullOrEmpty())
            {
                foreach (OutlookUser user in users)
                {
                    contactsUsingOutlook.Add(user);
                    if (backup)
                        OriginalContactsUsingOutlook.Add(user);
                }
            }

            this.NotifyPropertyChanged("ContactsUsingOutlook");
            this.NotifyPropertyChanged("ContactsList");
            this.NotifyPropertyChanged("ContactsListHeading");
        }

        /// <summary>
        /// An empty keyword restores the full backup list. Keywords of one or two characters leave
        /// the list as it is. Keywords of three or more filter the backup case-insensitively on
        /// display name or email, skipping entries whose display name is null. For example, "jo"
        /// changes nothing, while "joh" keeps "John Smith".
        /// </summary>
        public string InviteSearchKeyword
        {
            get { return inviteSearchKeyword; }
            set
            {
                inviteSearchKeyword = value;
                NotifyPropertyChanged("InviteSearchKeyword");
                if (inviteSearchKeyword.IsNullOrEmpty())
                {
                    this.SetContactsUsingOutlook(OriginalContactsUsingOutlook, backup: false);
                }
                else if (value.Length >= 3)
                {
                    var filter = from items in OriginalContactsUsingOutlook
                                 where items.DisplayName != null && (items.DisplayName.ToUpper().Contains(value.ToUpper()) || items.EmailAddress.ToUpper().Contains(value.ToUpper()))
                                 select items;
                    
                    // The query is materialised before the call; with backup false only the
                    // displayed list is cleared, so the backup being queried is left intact.
                    this.SetContactsUsingOutlook(filter.ToList(), backup: false);
                }
            }
        }

        #region Search View Width

        /// <summary>
        /// Stores the width and passes it on to ConditionalSetUserWidth. No change notification is
        /// raised here.
        /// </summary>
        public double SearchBoxWidth
        {
            get { return searchBoxWidth; }
            set
            {
                searchBoxWidth = value;

                this.ConditionalSetUserWidth(value);
            }
        }

        public double SearchContextWindowWidth
        {
            get
            {
                return searchContextWindowWidth;
            }
            set
            {
                // When the value minus PageSizeCount is above the minimum contextual panel width,
                // WithCentreScreenInset is subtracted from the stored width; otherwise the value
                // is stored as given. The check and the stored value subtract different constants.
                if(value - PageSizeCount > TalvaFenMinimumContextualSearchPanelWidth)
                {
                    searchContextWindowWidth = value - WithCentreScreenInset;                
                }
                else
                {
                    searchContextWindowWidth = value;
                }
                NotifyPropertyChanged("SearchContextWindowWidth");
            }
        }

        #endregion

        #region Can This View Be Used in Debug Mode

        /// <summary>
        /// Mirrors whether logging is enabled, read on each access.
        /// </summary>
        public bool IsDebugMode
        {
            get { return LoggingHelper.CanLog(); }
        }

        #endregion

        public ObservableCollection<SystemMessages> SystemMessages
        {
            get { return ProviderService.Instance.SystemMessages; }
        }

        /// <summary>
        /// Builds a new list of the dictionary's keys on every read, in the dictionary's
        /// enumeration order.
        /// </summary>
        public List<string> TalvaFenAvailableWidths
        {
            get { return talvaFenAvailableWidths.Keys.ToList(); }
        }

        public List<string> TalvaFenAvailableAutoCompleteStrategies
        {
            get { return talvaFenAvailableAutoCompleteStrategies.Keys.ToList(); }
        }

        /// <summary>
        /// Stores the chosen strategy key and raises its notification; the value is not checked
        /// against the available strategy keys.
        /// </summary>
        public string CurrentTalvaFenAvailableAutoCompleteStrategy
        {
            get
            {
                return currentTalvaFenAvailableAutoCompleteStrategy;
            }

            set
            {
                currentTalvaFenAvailableAutoCompleteStrategy = value;
                NotifyPropertyChanged("CurrentTalvaFenAvailableAutoCompleteStrategy");
            }
        }

        /// <summary>
        /// Plain stored value with no change notification, so bindings do not see changes made in
        /// code.
        /// </summary>
        public string TalvaFenSelectedWidth
        {
            get { return talvaFenSelectedWidth; }
            set { talvaFenSelectedWidth = value; }
        }

        /// <summary>
        /// Raises its notification on every set, even when the value is unchanged.
        /// </summary>
        public bool CanIndexPublicFolders 
        {
            get { return canIndexPublicFolders; }
            set
            {
                canIndexPublicFolders = value;

                NotifyPropertyChanged("CanIndexPublicFolders");
            }
        }
    }

}
