/*
 * Holds the search result lists that the UI binds to and the commands that start searches, with
 * the plugin, tooltip, visibility and navigation members of the main view model alongside.
 * Internal setters take contact, subject, body and attachment results, wrap or store them, and
 * raise change notifications so each bound list and SearchListHeight refresh. ReleaseSearchMemory
 * puts the shared empty lists back. The search commands read FullText and, depending on ViewType,
 * run a global text search, run a contact search or switch views, and log the user action. Other
 * members register plugin views, build localized tooltips, derive visibilities from license,
 * social and index state, and move through a stack of contact lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.ComponentModel;
using TalvaFen.View.Controller;
using TalvaFen.Data;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Command;
using TalvaFen.Data.Objects.Exceptions;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Virtuallization.Core;
using TalvaFen.Logging;
using TalvaFen.PluginCore.Structures;
using License = TalvaFen.PluginCore.Structures.License;
using TalvaFen.Resources.Components;
using TalvaFen.Utilities;
using TalvaFenEmail = TalvaFen.Data.Objects.Objects;
using TalvaFenState = TalvaFen.Data.Objects.Exceptions;
using Microsoft.Win32;
using LiveCharts.Wpf;
using LiveCharts;
using FirstFloor.ModernUI.Presentation;

namespace TalvaFen.View.ViewModel
{
    /// <summary>
    /// Main TalvaFen ViewModel
    /// </summary>
    public sealed partial class TalvaFenViewModel : ViewModelBase, IDisposable
    {
        #region Fields

        #region Search properties

        /// <summary>
        /// Unknown-contact search results. The setter is private, so only
        /// SetSearchUnknownContactResults and ReleaseSearchMemory replace the list. Each assignment
        /// also notifies SearchListHeight, so bindings on that property are re-evaluated whenever
        /// this list changes.
        /// </summary>
        public ObservableCollection<ContactItem> SearchUnknownContactList
        {
            get { return _searchUnknownContactList; }
            private set { _searchUnknownContactList = value; OnPropertyChanged("SearchUnknownContactList"); OnPropertyChanged("SearchListHeight"); }
        }

        /// <summary>
        /// The list for the search results.
        /// </summary>
        public IList<OutlookMailRecord> SearchConversationsList
        {
            get { return _searchConversationsList; }
            set { _searchConversationsList = value; OnPropertyChanged("SearchConversationsList"); OnPropertyChanged("SearchListHeight"); }
        }
        /// <summary>
        /// The list for the search results.
        /// </summary>
        public IList<OutlookMailRecord> SearchBodyList
        {
            get { return _searchBodyList; }
            set { _searchBodyList = value; OnPropertyChanged("SearchBodyList"); OnPropertyChanged("SearchListHeight"); }
        }

        /// <summary>
        /// The list for the search results.
        /// </summary>
        public IList<AttachmentItem> SearchAttachmentsList
        {
            get { return _searchAttachmentsList; }
            set { _searchAttachmentsList = value; OnPropertyChanged("SearchAttachmentsList"); OnPropertyChanged("SearchListHeight"); }
        }

        /// <summary>
        /// Copies the contacts into a new ObservableCollection. The source is enumerated once here,
        /// and later changes to that source do not reach the bound list.
        /// SetSearchExtendedContactResults and SetSearchUnknownContactResults below follow the same
        /// pattern for their own lists.
        /// </summary>
        internal void SetSearchContactResults(IEnumerable<ContactItem> contacts)
        {
            FullTextContactsSearchList = new ObservableCollection<ContactItem>(contacts);
        }

        internal void SetSearchExtendedContactResults(IEnumerable<ContactItem> contacts)
        {
            ExtendedSearchConversationsList = new ObservableCollection<ContactItem>(contacts);
        }

        internal void SetSearchUnknownContactResults(IEnumerable<ContactItem> contacts)
        {
            SearchUnknownContactList = new ObservableCollection<ContactItem>(contacts);
        }

        /// <summary>
        /// The same virtual collection goes into both original subject fields and is also shown
        /// through SearchList. The displayed list and the kept references are one instance until
        /// something assigns SearchList a different list.
        /// </summary>
        internal void SetSearchSubjectResults(VirtualCollection<OutlookMailRecord> mailRecords)
        {
            originalSearchSubjectListCollection = mailRecords;
            SearchList = originalSearchSubjectListCollection;
            originalSearchSubjectVirtualCollection = mailRecords;

        }

        internal void SetSearchAttachmentResults(IList<AttachmentItem> attachments)
        {
            // The chained assignment stores the list in the original attachment field first. It
            // then passes the same reference through the property setter, which raises the
            // notifications.
            SearchAttachmentsList = originalSearchAttachmentListCollection = attachments;
        }

        /// <summary>
        /// Mirrors SetSearchSubjectResults for body matches. The collection is kept in both
        /// original body fields and shown through SearchBodyList.
        /// </summary>
        internal void SetSearchBodyResults(VirtualCollection<OutlookMailRecord> mailRecords)
        {
            originalSearchBodyListCollection = mailRecords;
            SearchBodyList = originalSearchBodyListCollection;
            originalSearchBodyVirtualCollection = mailRecords;
        }

        /// <summary>
        /// Clears the search text and replaces every result list with the shared empty instances
        /// from StateTypes rather than null. Bindings then see empty lists, and the setters raise
        /// their notifications, including SearchListHeight.
        /// </summary>
        internal void ReleaseSearchMemory()
        {
            FullText = string.Empty;
            SearchList = StateTypes.EmptyEmailRecordList;
            SearchAttachmentsList = StateTypes.EmptyAttachmentList;
            SearchBodyList = StateTypes.EmptyEmailRecordList;
            FullTextContactsSearchList = StateTypes.EmptyContactList;
            ExtendedSearchConversationsList = StateTypes.EmptyContactList;
            SearchUnknownContactList = StateTypes.EmptyContactList;
        }

        
        /// <summary>
        /// Returns the stored provider instance, so every caller gets the same suggestion source.
        /// </summary>
        public ISuggestionProvider ContactsSuggestionProvider
        {
            get
            {
                return contactSuggestions;
            }
        }

        /// <summary>The search box's suggestion the user chose: that person is shown.</summary>
        public ICommand PickUserFromSuggestionCommand
        {
            get
            {
                // Each read of the property builds a new command that wraps
                // ExecutePickUserFromSuggestion.
                return new SimpleCommand<object>(ExecutePickUserFromSuggestion);
            }
        }

        /// <summary>
        /// Asks the contact cache to update for the filter first. It then returns the addresses
        /// that the cache service matches to the same keyword as the suggestion list.
        /// </summary>
        internal IEnumerable GetAutoSuggestions(string filter)
        {
            UpdateContactCacheAsync(filter);
            return AppContext.Instance.CacheService.GetAddressesByKeyword(filter);
        }
                
        /// <summary>
        /// The Search command. When executed, this will execute a complex search
        /// that will look for attachments, mails and texts.
        /// </summary>
        public ICommand SearchCommand
        {
            get
            {
                // In the Incremental view no search runs and the command only shows the Common sub
                // view. In every other view, FullText is parsed and either a global search runs or
                // the conversation view is shown.
                return new SimpleCommand<object>(
                                                                x =>
                                                                {
                                                                    if (ViewType == TalvaFenViewType.Incremental)
                                                                    {
                                                                        ExecuteShowView(TalvaFenSubViewType.Common);
                                                                    }
                                                                    else
                                                                    {
                                                                        string textSearch;
                                                                        string addressSearch;

                                                                        try
                                                                        {
                                                                            // Splits FullText into a text part and an address
                                                                            // part, using the cache service and the current
                                                                            // account type. Only the text part decides the
                                                                            // branch below.
                                                                            var search = SearchHelper.GetSearchPersonInfoFromString(AppContext.Instance.CacheService, this.FullText, this.CurrentAccountType, out textSearch, out addressSearch);
                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            // A parse failure is logged at debug level and
                                                                            // treated as empty search text. The command then
                                                                            // takes the Standard conversations branch instead of
                                                                            // propagating the exception.
                                                                            AppContext.Instance.LoggingService.LogDebugInfo("Search text could not be parsed: {0}", ex);
                                                                            textSearch = string.Empty;
                                                                        }

                                                                        // Example: if parsing leaves the text "budget", the
                                                                        // view type becomes GlobalSearch and the advanced
                                                                        // search runs with "budget". If the text is empty,
                                                                        // for example because FullText held only an address,
                                                                        // the view returns to Standard conversations.
                                                                        if (textSearch != string.Empty)
                                                                        {
                                                                            // This assigns the field directly, so the assignment
                                                                            // itself raises no property change notification. The
                                                                            // call that follows does the visible work.
                                                                            currentViewType = TalvaFenViewType.GlobalSearch;
                                                                            ExecuteAdvancedSearch(textSearch);
                                                                        }
                                                                        else
                                                                        {
                                                                            currentViewType = TalvaFenViewType.Standard;
                                                                            SwitchView(MailViewType.Conversations);
                                                                        }
                                                                    }
                                                                });
            }
        }

        public ICommand ExecuteSearchCommand
        {
            get
            {
                // Like the other command properties, each read creates a new SimpleCommand around
                // ExecuteSearchCommandActionMethod.
                return new SimpleCommand<object>(ExecuteSearchCommandActionMethod);
            }
        }

        public ICommand ExecuteSearchContactCommand
        {
            get
            {
                return new SimpleCommand<object>(
                                                                x =>
                                                                {
                                                                    // Queue processing on the contact virtual collection
                                                                    // stops before any branch, including the Incremental
                                                                    // one. Pending contact list work is therefore halted
                                                                    // before the view changes.
                                                                    if (contactVirtualCollection != null)
                                                                        contactVirtualCollection.StopQueueProcessing();
                                                                    if (ViewType == TalvaFenViewType.Incremental)
                                                                    {
                                                                        ExecuteShowView(TalvaFenSubViewType.Contact);
                                                                        return;
                                                                    }
                                                                    // Clearing the plugin runs the
                                                                    // CurrentDisplayedPlugin setter. For null it only
                                                                    // stores the value, so no plugin view is shown while
                                                                    // the contact search runs.
                                                                    CurrentDisplayedPlugin = null;
                                                                    // SearchContacts reports whether a contact was
                                                                    // found. On false, the Common view shows with search
                                                                    // type None and the action is logged as a general
                                                                    // SearchExecuted. On true, the ContactDetails view
                                                                    // shows with search type Contacts.
                                                                    if (!SearchContacts(this.FullText))
                                                                    {
                                                                        SwitchView(TalvaFenSubViewType.Common);
                                                                        CurrentSearchViewType = PersonViewSearchType.None;
                                                                        AppContext.Instance.LoggingService.LogUserAction(LoggingProviderEventCategory.Search, LoggingProviderEventType.SearchExecuted, "Search Contact Performed", FullText);
                                                                    }
                                                                    else
                                                                    {
                                                                        SwitchView(TalvaFenSubViewType.ContactDetails);
                                                                        CurrentSearchViewType = PersonViewSearchType.Contacts;
                                                                        // When a user is selected, their display name is
                                                                        // appended in parentheses to the logged text.
                                                                        // Example: FullText "smith" and display name
                                                                        // "Display" log "smith (Display)".
                                                                        if (selectedUser != null)
                                                                            AppContext.Instance.LoggingService.LogUserAction(LoggingProviderEventCategory.Search, LoggingProviderEventType.ContactSearchExecuted, "Contact Search Performed", FullText + " (" + selectedUser.PersonDisplayName + ")");
                                                                        else
                                                                            AppContext.Instance.LoggingService.LogUserAction(LoggingProviderEventCategory.Search, LoggingProviderEventType.ContactSearchExecuted, "Contact Search Performed", FullText);
                                                                    }
                                                                });
            }
        }

        /// <summary>
        /// Stores the term in its field and notifies TempSearchTerm, which is the property name
        /// that bindings observe, not the field name.
        /// </summary>
        private void SetSearchText(string searchTerm)
        {
            tempSearchKeywords = searchTerm;
            OnPropertyChanged("TempSearchTerm");
        }

        #endregion

        /// <summary>
        /// Receives the list of installed plugins inside the Plugins folder.
        /// </summary>
        public AsyncObservableCollection<License> PluginsList
        {
            get { return pluginsList; }
        }

        public string LinkedInProfileUrl { get; private set; }

        

        public string TwitterProfileUrl { get; private set; }

        

        

        public string FacebookProfileUrl { get; private set; }

        public DisplayTwitterFeedDelegate DisplayTwitterFeedCallback
        {
            // Each read wraps onDisplayTwitterFeedCallback in a new delegate instance.
            get { return new DisplayTwitterFeedDelegate(onDisplayTwitterFeedCallback); }
        }

        void onDisplayTwitterFeedCallback(string email)
        {
        }

        /// <summary>
        /// Registers a plugin's user interface only if no plugin with the same PluginName is
        /// already in pluginsList. For a duplicate name nothing happens, not even the menu entry.
        /// The full-screen view and the tab view are kept in separate dictionaries keyed by
        /// PluginContract, and the menu service receives the plugin last.
        /// </summary>
        internal void AddInstalledPlugin(License plugin)
        {
            // This is a linear search by name, and the first match is enough to skip the plugin.
            var exists = pluginsList.Where(p => p.PluginName == plugin.PluginName).FirstOrDefault();
            if (exists == null)
            {
                var fullscreenUI = plugin.PluginMainView;
                if (fullscreenUI != null)
                {
                    // The dictionary is keyed by contract, not by name. A second plugin with a new
                    // name but an already registered contract keeps the first full-screen view,
                    // and no extra visibility handler is attached.
                    if (!_externalPluginsFullScreenUI.ContainsKey(plugin.PluginContract))
                    {
                        _externalPluginsFullScreenUI.Add(plugin.PluginContract, plugin.PluginMainView);
                        // bind visibility
                        DependencyPropertyDescriptor dpd =
                        DependencyPropertyDescriptor.FromProperty(UIElement.VisibilityProperty,
                                                                typeof(Panel));

                        if (dpd != null)
                        {
                            // Attaches the ViewManager handler to this particular element's
                            // Visibility property. The handler is called whenever the plugin's
                            // full-screen view is shown or hidden, including by the
                            // ExternalPluginUI getter.
                            dpd.AddValueChanged(fullscreenUI, ViewManager.Instance.GetFullScreenPluginControlVisibilityChanged);
                        }
                    }
                }
                // The tab view is registered only when the plugin reports a tabbed interface and
                // actually supplies a TabItem. The first tab registered for a contract is the one
                // kept.
                if (plugin.IsTabbedPluginUIAvailable)
                {
                    String proprietyName = plugin.PluginName;
                    TabItem tabItem = plugin.PluginTabbedView;
                    if (tabItem != null)
                    {
                        if (!_externalPluginsTabUI.ContainsKey(plugin.PluginContract))
                        {
                            _externalPluginsTabUI.Add(plugin.PluginContract, tabItem);
                        }
                    }
                }
                // store this plugin item
                PluginMenuService.AddPluginItemToMenu(plugin);
            }
        }

        
        public ObservableCollection<SocialTab> SocialTabs
        {
            get { return socialTabs; }
        }

        public Visibility StatisticsVisibility
        {
            get { return statisticsVisibility; }
            set { statisticsVisibility = value; OnPropertyChanged("StatisticsVisibility"); }
        }        

        public string SelectedUserFirstContactedDate
        {
            get { return selectedUserFirstContactedDate; }
            // The ForPersonDetail notification is raised on every set, but the plain property name
            // only for a non-empty value. Setting "" therefore refreshes only the ForPersonDetail
            // binding. The three date setters below behave the same way.
            private set { selectedUserFirstContactedDate = value; OnPropertyChanged("SelectedUserFirstContactedDateForPersonDetail"); if (!String.IsNullOrEmpty(value)) OnPropertyChanged("SelectedUserFirstContactedDate"); }
        }

        public string SelectedUserFirstHeardDate
        {
            get { return selectedUserFirstHeardDate; }
            private set { selectedUserFirstHeardDate = value; OnPropertyChanged("SelectedUserFirstHeardDateForPersonDetail"); if (!String.IsNullOrEmpty(value)) OnPropertyChanged("SelectedUserFirstHeardDate"); }
        }

        public string SelectedUserLastContactedDate
        {
            get { return selectedUserLastContactedDate; }
            private set { selectedUserLastContactedDate = value; OnPropertyChanged("SelectedUserLastContactedDateForPersonDetail"); if (!String.IsNullOrEmpty(value)) OnPropertyChanged("SelectedUserLastContactedDate"); }
        }

        public string SelectedUserLastHeardDate
        {
            get { return selectedUserLastHeardDate; }
            private set { selectedUserLastHeardDate = value; OnPropertyChanged("SelectedUserLastHeardDateForPersonDetail"); if (!String.IsNullOrEmpty(value)) OnPropertyChanged("SelectedUserLastHeardDate"); }
        }

        public string LocalTime
        {
            get
            {
                return string.Empty;
            }
        }

        public string GlobalSearchTooltip
        {
            get
            {
                // Inserts the current account type into the localized "index_full_text_search"
                // format string.
                return string.Format(AppContext.Instance.LocalizationService.GetString("index_full_text_search"), CurrentAccountType);
            }
        }

        public string PersonSearchAttachmentTooltip
        {
            get
            {
                // The name comes from the selected user's display name, or from the selected
                // mail's sender when that is empty. If both are missing, string.Format renders the
                // null argument as an empty string.
                string fulltextsearchTooltip = selectedUser != null ? selectedUser.PersonDisplayName : null;
                if (String.IsNullOrEmpty(fulltextsearchTooltip) && selectedEmailRecord != null)
                {
                    fulltextsearchTooltip = selectedEmailRecord.SenderDisplayName;
                }
                return string.Format(AppContext.Instance.LocalizationService.GetString("search_attachments_for"), fulltextsearchTooltip);
            }
        }

        public string PersonSearchEverythingTooltip
        {
            get
            {
                // Uses the same name fallback as PersonSearchAttachmentTooltip, with the
                // "search_everything_for" format string.
                string fulltextsearchTooltip = selectedUser != null ? selectedUser.PersonDisplayName : null;
                if (String.IsNullOrEmpty(fulltextsearchTooltip) && selectedEmailRecord != null)
                {
                    fulltextsearchTooltip = selectedEmailRecord.SenderDisplayName;
                }
                return string.Format(AppContext.Instance.LocalizationService.GetString("search_everything_for"), fulltextsearchTooltip);
            }
        }

        public string SearchContactTooltip
        {
            get
            {
                return string.Format(AppContext.Instance.LocalizationService.GetString("search_contacts"), CurrentAccountType);
            }
        }

        public string CurrentDisplayedPlugin
        {
            get
            {
                return currentDisplayedPlugin;
            }
            set
            {
                // Acts only when the value changes. A non-empty plugin name with a registered
                // full-screen view switches to the FullScreenExternalPlugin sub view and refreshes
                // ExternalPluginUI. Null or unregistered names are just stored, and
                // CurrentDisplayedPlugin itself raises no notification.
                if (currentDisplayedPlugin != value)
                {
                    currentDisplayedPlugin = value;
                    if (!String.IsNullOrEmpty(currentDisplayedPlugin))
                    {
                        if (_externalPluginsFullScreenUI.ContainsKey(currentDisplayedPlugin))
                        {
                            ExecuteShowView(TalvaFenSubViewType.FullScreenExternalPlugin);
                            OnPropertyChanged("ExternalPluginUI");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the registered full-screen view only when it is a UserControl, and makes it
        /// Visible first. That change can trigger the visibility handler attached in
        /// AddInstalledPlugin. Any other case logs and returns null.
        /// </summary>
        public UIElement ExternalPluginUI
        {
            get
            {
                if (currentDisplayedPlugin != null && _externalPluginsFullScreenUI != null &&
                    _externalPluginsFullScreenUI.ContainsKey(currentDisplayedPlugin))
                {
                    var fullscreenContent = _externalPluginsFullScreenUI[currentDisplayedPlugin];
                    if (fullscreenContent is UserControl)
                    {
                        UserControl theControl = (UserControl)fullscreenContent;
                        theControl.Visibility = Visibility.Visible;
                        AppContext.Instance.LoggingService.LogDebugInfo("Displaying associated *FullScreen* plugin UI control for plugin {0}", this.currentDisplayedPlugin);
                        return theControl;
                    }
                }
                AppContext.Instance.LoggingService.LogDebugInfo("No plugin UI bound to plugin {0}", this.currentDisplayedPlugin);
                return null;
            }
        }

        

        

        /// <summary>
        /// Pins the user's profile.
        /// </summary>
        public bool IsProfilePinned
        {
            get { return isProfilePinned; }
            set { isProfilePinned = value; OnPropertyChanged("IsProfilePinned"); }
        }

        
        /// <summary>
        /// The setter raises no change notification, so assigning a new height does not refresh
        /// bindings on its own. MailTabHeight behaves the same way.
        /// </summary>
        public GridLength SocialTabHeight
        {
            get
            {
                return socialTabHeight;
            }
            set
            {
                socialTabHeight = value;
            }
        }

        public GridLength MailTabHeight
        {
            get
            {
                return mailTabHeight;
            }
            set
            {
                mailTabHeight = value;
            }
        }

        

        

        

        

        

        

        public Visibility GetPurchaseMenuVisibility
        {
            get
            {
                // The purchase entry shows only without a valid license, and the "more licenses"
                // entry below shows only with one. Hidden, unlike Collapsed, keeps the element's
                // layout space.
                return (!isLicenseValid) ? Visibility.Visible : Visibility.Hidden;
            }
        }

        public Visibility GetPurchaseMoreLicensesMenuVisibility
        {
            get
            {
                return (!isLicenseValid) ? Visibility.Hidden : Visibility.Visible;
            }
        }

        public Visibility ContactsGoBackButtonVisibility
        {
            get
            {
                // A null stack is treated like an empty one, and the back button shows only when
                // there is a previous contact list to return to.
                if (contactsViewStack != null && contactsViewStack.Count > 0)
                    return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        

        public Visibility AssociateViewVisibility
        {
            get
            {
                // Compares the viewType field with AssociateViewType. The full associate view is
                // visible only for Full, while the after-indexing view below is visible for every
                // value except IndexFinished.
                return (this.viewType != AssociateViewType.Full) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility AssociateViewAfterIndexingVisibility
        {
            get
            {
                return (this.viewType != AssociateViewType.IndexFinished) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        

        public Visibility SocialStackVisibility
        {
            get
            {
                // Hidden only when all three social flags are false. One valid network, for
                // example Twitter alone, is enough to show the stack.
                bool[] socialValid = new bool[] { isLinkedInValid, isFacebookValid, isTwitterValid };
                if (socialValid.All(x => x == false))
                {
                    return Visibility.Hidden;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Visibility MailCountStackVisibility
        {
            get
            {
                // Visible only when the index is obsolete, no indexing is running and no search is
                // shown at the same time.
                if (this.IsIndexObsolete && this.IsNotIndexing && this.IsNotShowingSearch)
                    return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public int CollapseExpandButtonTransformOrientation
        {
            get
            {
                // Returns 0 while the collapse toolbar is visible and 180 otherwise, which flips
                // the button's transform.
                return this.CollapseToolbarVisibility == Visibility.Visible ? 0 : 180;
            }
        }

        /// <summary>
        /// Gets or sets the (visual) location of the TalvaFen pane
        /// </summary>
        public TalvaFenPaneLocation PaneLocation
        {
            get { return paneLocation; }
            set { paneLocation = value; OnPropertyChanged("PaneLocation"); }
        }

        public Visibility MessagesIconVisibility
        {
            get
            {
                return messagesIconVisibility;
            }
            internal set
            {
                messagesIconVisibility = value;
                OnPropertyChanged("MessagesIconVisibility");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Button click whenever a user would like to connect
        /// to the server.
        /// </summary>
        /// <param name="x"></param>
        private void ExecuteConnect(object x)
        {
            // Offline moves to the login sub state. LoginError re-reads stored credentials to
            // choose between NotConfigured and Standard. Any other view only logs the current
            // operation.
            if (this.ViewType == TalvaFenViewType.Offline)
            {
                this.SetTalvaFenState(TalvaFenAuthSubViewType.Login);
                return;
            }
            String username = string.Empty;
            String password = string.Empty;
            if (this.ViewType == TalvaFenViewType.LoginError)
            {
                try
                {
                    // A failed credential lookup sets the username to CurrentEmail. It then takes
                    // the same NotConfigured branch as a stored username that equals the current
                    // address. Any other stored username restores the Standard view.
                    CredentialsManager.Instance.GetCredentialsForEmail(AppContext.Instance.ExchangeService.Username, out username, out password);
                }
                catch (Exception)
                {
                    username = CurrentEmail;
                }
                if (username == CurrentEmail)
                {
                    ViewManager.Instance.SetTalvaFenState(TalvaFenViewType.NotConfigured);
                    return;
                }
                ViewManager.Instance.SetTalvaFenState(TalvaFenViewType.Standard);
                return;
            }

            AppContext.Instance.LoggingService.LogDebugInfo("Operation={0}", this.CurrentOperation);
        }

        /// <summary>
        /// Tests whether the action to execute the connect method can be invoked.
        /// </summary>
        /// <param name="x"></param>
        /// <returns>Whether the connection to TalvaFen can be made.</returns>
        private Boolean ExecuteConnectCanExecuteMethod(object x)
        {
            // True only when the Exchange service is offline, the WorkOffline setting is off and
            // the view is not NotConfigured. An online service always disables the connect action.
            Boolean result = false;
            if (!AppContext.Instance.ExchangeService.IsOnline)
            {
                if (Properties.Settings.Default.WorkOffline == false && ViewType != TalvaFenViewType.NotConfigured)
                    result = true;
            }

            return result;
        }

        /// <summary>
        /// Tests whether the action on the login method can be invoked
        /// </summary>
        /// <param name="x"></param>
        private Boolean ExecuteLoginCanExecuteMethod(object x)
        {
            // Login is possible only while offline, and only when the Exchange service already has
            // data.
            if (AppContext.Instance.ExchangeService.IsOnline)
                return false;

            if (AppContext.Instance.ExchangeService.HaveData == true)
                return true;
            return false;
        }

        /// <summary>
        /// Invokes the action assigned for after an e-mail is added.
        /// </summary>
        /// <param name="x"></param>
        private void ExecuteNativeMail(object x)
        {
            // The delegate is copied to a local before the null check, so the instance that was
            // checked is the one invoked.
            ActionAfterAddingEmailDelegate actionMethod = this.Operation;

            if (actionMethod != null)
            {
                actionMethod();
                return;
            }

            AppContext.Instance.LoggingService.LogDebugInfo("No delegate is assigned. Cannot perform action after an email is added");            
        }

        private void ExecutePickUserFromSuggestion(object x)
        {
            ContactItem p;
            // Only a ContactItem with a non-empty AccountName opens the person. Null, any other
            // type, or a contact without an account name falls through to the "does not exist
            // anymore" message box and a debug log.
            if ((p = x as ContactItem) != null)
            {
                if (!String.IsNullOrEmpty(p.AccountName))
                {
                    SeekForPickedPerson(p.DisplayName, p.AccountName);
                    return;
                }
            }
            MessageBoxResult result = MessageBox.Show(AppContext.Instance.LocalizationService.GetString("entry_does_not_exist_anymore"), AppContext.Instance.LocalizationService.GetString("suggestion_does_not_exist"), MessageBoxButton.YesNo);
            AppContext.Instance.LoggingService.LogDebugInfo("Entry '{0}' in list suggestions does not exist anymore", x);
        }

        /// <summary>
        /// Opens the clicked contact, mail or conversation.
        /// </summary>
        /// <param name="x"></param>
        private void ExecuteOpenItem(object x)
        {
            ContactItem contact;
            // A contact is handled first and does not need a mail client. Mail records and
            // conversations open by entry and store id only when MailClient is set. Anything else
            // beeps and is logged.
            if ((contact = x as ContactItem) != null)
            {
                // Navigation is reset before the contact is selected, so the Main view opens on
                // this contact without an earlier navigation history.
                ViewManager.Instance.ResetNavigation();
                ViewManager.Instance.SelectContact(contact.AccountName, contact.DisplayName, true);
                ViewManager.Instance.SwitchView(TalvaFenSubViewType.Main);
                return;
            }
            if (MailClient != null)
            {
                OutlookMailRecord record;
                if ((record = x as OutlookMailRecord) != null)
                {
                    MailClient.OpenItem(record.EntryId, record.StoreId);
                    return;
                }
                ConversationItem conversation;
                if ((conversation = x as ConversationItem) != null)
                {
                    MailClient.OpenItem(conversation.EntryId, conversation.StoreId);
                    return;
                }
            }
            SystemSounds.Beep.Play();
            AppContext.Instance.LoggingService.LogDebugInfo("Cannot open item {0}", x);
        }

        /// <summary>
        /// Returns to the previously displayed contact list.
        /// </summary>
        /// <param name="x"></param>
        private void ExecuteGoBackContacts(object x)
        {
            // With nothing stacked, the command returns to the Common view. Otherwise it pops the
            // latest pair and restores both the contact list (value) and its header scope (key),
            // which ExecuteShowContacts pushed through AddToContactsViewStack.
            if (contactsViewStack.Count == 0)
            {
                ViewManager.Instance.SwitchView(TalvaFenSubViewType.Common);
                return;
            }
            KeyValuePair<string, ObservableCollection<ContactItem>> kvp = contactsViewStack.Pop();
            DestinationContactList = kvp.Value;
            ContactNamingScope = kvp.Key;
        }

        /// <summary>
        /// Shows all contacts, or the contacts related to the clicked contact.
        /// </summary>
        /// <param name="x"></param>
        private void ExecuteShowContacts(object x)
        {
            string scope = string.Empty;
            ObservableCollection<ContactItem> contacts;
            ContactItem contact;
            // With no contact argument, all cached contacts are shown. With a contact, its related
            // contacts are shown under a header built from the "contacts_of" format.
            if ((contact = x as ContactItem) == null)
            {
                contacts = AppContext.Instance.CacheService.GetAllContacts();
            }
            else
            {
                contacts = AppContext.Instance.CacheService.GetRelatedContacts(contact);
                string name = contact.DisplayName;
                // An empty display name falls back to the account name. Otherwise the display name
                // is trimmed. Example: "  Team Lead " becomes "Team Lead" in the header.
                name = String.IsNullOrEmpty(name) ? contact.AccountName : name.Trim();
                string format = AppContext.Instance.LocalizationService.GetString("contacts_of");
                if (!String.IsNullOrWhiteSpace(format))
                {
                    scope = string.Format(format, name);
                }
            }
            if (String.IsNullOrWhiteSpace(scope))
            {
                // Used when no contact was passed or the format was blank. The unformatted
                // "contacts_of" string becomes the header.
                scope = AppContext.Instance.LocalizationService.GetString("contacts_of");
            }
            // The current list and header are pushed only when drilling from a contact into
            // related contacts while a contact list is already shown. The back button can then
            // undo exactly that step.
            if (contact != null && (SubViewType == TalvaFenSubViewType.Contact || SubViewType == TalvaFenSubViewType.Contacts))
            {
                AddToContactsViewStack(ContactNamingScope, DestinationContactList);
            }
            ContactNamingScope = scope;
            DestinationContactList = contacts;
            // The header is refreshed with the current sort direction before the Contact sub view
            // is shown.
            UpdateContactsHeader(scope, ContactsSortDirection);
            ViewManager.Instance.SwitchView(TalvaFenSubViewType.Contact);
        }
        #endregion
    }
}
