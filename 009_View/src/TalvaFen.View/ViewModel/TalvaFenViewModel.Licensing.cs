/*
 * Partial view-model members for subtab filtering, saving and restoring bar layout in the
 * registry, social token reload, contact search scoping, integration plugin lists, license and
 * trial display, and search keywords. Most setters raise OnPropertyChanged so bound views refresh.
 * Filtering and contact scoping always start from the original collections, so results replace the
 * shown list instead of narrowing it further. LoadSavedPositions and SavePositions use the same
 * registry value names and must stay in step. License text is built by SetLicenseText, trying V2
 * permissions first and then V3.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Utilities;
using TalvaFen.View.Components.Filters;
using TalvaFen.View.Structures;

namespace TalvaFen.View.ViewModel
{
public sealed partial class TalvaFenViewModel
{
#region Filtering related methods

	/// <summary>
	/// Picks the target list from filterType and rebuilds it from the matching original collection.
	/// Because each branch filters the original and not the shown list, two filters in a row do not
	/// compound. The conversation-style branches also pass filterType on to FilterConversations. An
	/// unknown type only writes a log entry and leaves every list as it was.
	/// </summary>
	internal void FilterSubSearch(string filterType, TalvaFen.Data.Objects.Objects.filter filter, string keywords)
	{
		if (filterType == "Conversation")
		{
			this.ConversationsList = FilterUtility.Instance.FilterConversations(filterType, filter, originalConversationVirtualCollection, true);
		}
		else if (filterType == "Attachments")
		{
			this.AttachmentList = FilterUtility.Instance.FilterAttachments(filter, originalAttachmentList);
		}
		else if (filterType == "Links")
		{
			this.LinksList = FilterUtility.Instance.FilterLinks(filter, originalLinksList, true);
		}
		else if (filterType == "SearchSubject")
		{
			this.SearchConversationsList = FilterUtility.Instance.FilterConversations(filterType, filter, originalSearchSubjectVirtualCollection, true);
		}
		else if (filterType == "SearchAttachments")
		{
			this.SearchAttachmentsList = FilterUtility.Instance.FilterAttachments(filter, originalSearchAttachmentListCollection);
		}
		else if (filterType == "SearchBody")
		{
			this.SearchBodyList = FilterUtility.Instance.FilterConversations(filterType, filter, originalSearchBodyVirtualCollection, true);
		}
		else
		{
			TalvaFen.Logging.LoggingHelper.Log("No Scenario found for filter : {0}", new object[] { filterType });
		}
	}

#endregion	
	
	/// <summary>
	/// Each bar length starts at the status-row height in pixels and is replaced only when the
	/// stored string parses as a double. A missing or unparsable value therefore falls back to the
	/// default instead of failing. TryParse uses the current culture.
	/// </summary>
	private void LoadSavedPositions()
	  {
	    string v = Utility.GetRegistryValue<string>("OutlookBarLength");
	    this.MailBarLength = new GridLength(Utility.HeightOfStatusRow, GridUnitType.Pixel);
	    double num;
	    if (v != null && double.TryParse(v, out num))
	      this.MailBarLength = new GridLength(num, GridUnitType.Pixel);
	    v = Utility.GetRegistryValue<string>("OutlookBarContentLength");
	    this.FolderBarLength = new GridLength(Utility.HeightOfStatusRow, GridUnitType.Pixel);
	    if (v != null && double.TryParse(v, out num))
	      this.FolderBarLength = new GridLength(num, GridUnitType.Pixel);
	    SelectedBar = Utility.GetRegistryValue<int>("OutlookBar");
	    SelectedIndexingBackgroundThread = Utility.GetRegistryValue<int>("EmailIndexingThreadIndexLevel");
	  }
	/// <summary>
	/// Only pixel lengths are stored. A star or auto length removes the stored value, so the next
	/// LoadSavedPositions falls back to the status-row default. The selected bar and the indexing
	/// level are stored as DWORDs and read back as ints.
	/// </summary>
	private void SavePositions()
	  {
	    if (this.MailBarLength.GridUnitType == GridUnitType.Pixel)
	      Utility.SetRegistryValue("OutlookBarLength", RegistryValueKind.String, (object) this.MailBarLength.Value);
	    else
	      Utility.RemoveRegistryValue("OutlookBarLength");
	    if (this.FolderBarLength.GridUnitType == GridUnitType.Pixel)
	      Utility.SetRegistryValue("OutlookBarContentLength", RegistryValueKind.String, (object) this.FolderBarLength.Value);
	    else
	      Utility.RemoveRegistryValue("OutlookBarContentLength");
	    Utility.SetRegistryValue("OutlookBar", RegistryValueKind.DWord, (object) this.SelectedBar);
	    Utility.SetRegistryValue("EmailIndexingThreadIndexLevel", RegistryValueKind.DWord, (object) this.SelectedIndexingBackgroundThread);
	  }

/// <summary>
/// NoUserSpecific is the result when the strategy table is null or empty. Otherwise the lookup
/// writes the result, so the string must match a key in the table.
/// </summary>
public TalvaFen.Data.Objects.AutoCompleteLoadStrategy ParseAutoCompleteLoadType(string autoCompleteLoadTypeString)
    {
      TalvaFen.Data.Objects.AutoCompleteLoadStrategy loadType = TalvaFen.Data.Objects.AutoCompleteLoadStrategy.NoUserSpecific;
      if (!this.talvaFenAvailableAutoCompleteStrategies.IsNullOrEmpty<KeyValuePair<string, TalvaFen.Data.Objects.AutoCompleteLoadStrategy>>())
        this.talvaFenAvailableAutoCompleteStrategies.TryGetValue(autoCompleteLoadTypeString, out loadType);
      return loadType;
    }

/// <summary>
/// All three flags and tokens are reset first, so a network with no stored record ends up invalid
/// with an empty token. The LinkedIn record is looked up by the email argument, while the Twitter
/// and Facebook records use ActiveUser.
/// </summary>
internal void ReloadSocial(string email)
    {
      this.isFacebookValid = false;
      this.isLinkedInValid = false;
      this.isTwitterValid = false;
      this.LinkedInToken = string.Empty;
      this.FacebookToken = string.Empty;
      this.TwitterToken = string.Empty;
      TalvaFen.Data.Objects.Objects.LinkedInRecord linkedInRecord = GetLinkedInRecord(App.TalvaFenData, email);
      if (linkedInRecord != null)
      {
        this.isLinkedInValid = !string.IsNullOrEmpty(linkedInRecord.AppendedAccessToken());
        this.LinkedInToken = linkedInRecord.AppendedAccessToken();
      }
      TalvaFen.Data.Objects.Objects.TwitterRecord twitter = GetTwitter(App.TalvaFenData, this.ActiveUser);
      if (twitter != null)
      {
        // A plain secret wins. Only when it is empty is the encrypted copy decrypted with the
        // application identifier, and a failed decrypt yields null, which marks Twitter invalid.
        string str;
        if (string.IsNullOrEmpty(twitter.AccessSecret))
          str = Utility.DecryptOrNull(Constants.ApplicationIdentifier, twitter.EncryptedAccessSecret);
        else
          str = twitter.AccessSecret;
        this.isTwitterValid = !string.IsNullOrEmpty(str);
        this.TwitterToken = str;
      }
      TalvaFen.Data.Objects.Objects.FacebookRecord availableFacebook = GetAvailableFacebook(App.TalvaFenData, this.ActiveUser);
      if (availableFacebook != null)
      {
        string accessToken;
        // Same rule as Twitter: the plain token first, then the decrypted one, and the account
        // counts as valid only if the result is non-empty.
        if (string.IsNullOrEmpty(availableFacebook.FbAccessToken))
          accessToken = Utility.DecryptOrNull(Constants.ApplicationIdentifier, availableFacebook.EncryptedFbAccessToken);
        else
          accessToken = availableFacebook.FbAccessToken;
        this.isFacebookValid = !string.IsNullOrEmpty(accessToken);
        this.FacebookToken = accessToken;
      }
      // The validity flags are written to fields without notification, so IsSocialValid is raised
      // here for bindings to re-read them.
      this.OnPropertyChanged("TwitterToken");
      this.OnPropertyChanged("LinkedInToken");
      this.OnPropertyChanged("FacebookToken");
      this.OnPropertyChanged("IsSocialValid");
    }
#region Search And Erase Methods

	/// <summary>
	/// Pending contact edits are saved before the search so the Matches filter sees current data.
	/// The result is a new collection, which leaves LoadContactList untouched for ResetSearchScope.
	/// </summary>
	private void SearchAndScopeContacts(string term)
	  {
	    if (!this.LoadContactList.IsNullOrEmpty<TalvaFen.Data.Objects.Objects.ContactItem>())
	      this.EnumerateContactSaving(this.LoadContactList);
	    this.SearchContactList = new ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem>(this.LoadContactList.Where<TalvaFen.Data.Objects.Objects.ContactItem>(contact => contact.Matches(term)));
	    this.isContactsScoped = true;
	  }
	/// <summary>
	/// Does nothing unless a scoped search is active, so calling it twice is harmless. It restores
	/// the original contact list.
	/// </summary>
	private void ResetSearchScope()
	  {
	    if (!this.isContactsScoped)
	      return;
	    this.SearchContactList = this.originalContactsList;
	    this.isContactsScoped = false;
	  }

/// <summary>
/// Pending flags and the friendship text are reset only when there are contacts. Both change
/// notifications are raised in every case.
/// </summary>
internal void ClearInvitedUsers()
    {
      if (!this.IncomingRequests.IsNullOrEmpty<OutlookUser>())
        this.IncomingRequests.Clear();
      if (!this.OriginalContactsUsingOutlook.IsNullOrEmpty<OutlookUser>())
      {
        foreach (OutlookUser outlookUser in this.OriginalContactsUsingOutlook)
          outlookUser.IsPending = false;
        this.FriendShipTextProperty = string.Empty;
      }
      this.OnPropertyChanged("OriginalContactsUsingOutlook");
      this.OnPropertyChanged("IncomingRequests");
    }

#endregion	
	
	/// <summary>
	/// Double-checked lazy creation: the second null test inside the lock stops two threads from
	/// each creating a collection.
	/// </summary>
	public AsyncObservableCollection<IndexedItem> IndexingFolders
    {
      get
      {
        if (this.folderList == null)
        {
          lock (this.locker)
          {
            if (this.folderList == null)
              this.folderList = new AsyncObservableCollection<IndexedItem>();
          }
        }
        return this.folderList;
      }
    }
	/// <summary>
	/// Replaces the collection instead of clearing it, so views bound to IndexingFolders rebind to
	/// the empty instance after the notification.
	/// </summary>
	internal void ClearIndexingFolders()
  {
    this.folderList = new AsyncObservableCollection<IndexedItem>();
    this.OnPropertyChanged("IndexingFolders");
  }
#region Social Integration Methods
public List<License> SocialIntegrationPlugins
    {
      get
      {
        return this._socialIntegrationPlugins;
      }
      private set
      {
        this._socialIntegrationPlugins = value;
        this.OnPropertyChanged(nameof (SocialIntegrationPlugins));
      }
    }

    /// <summary>
    /// Each read builds a new AppCommand that wraps AssociateIntegration.
    /// </summary>
    public ICommand IntegrationAssociateCommand
    {
      get
      {
        return new TalvaFen.Data.Objects.Behaviours.AppCommand(AssociateIntegration);
      }
    }

    public ICommand IntegrationDeAssociateCommand
    {
      get
      {
        return new TalvaFen.Data.Objects.Behaviours.AppCommand(DeAssociateIntegration);
      }
    }
	/// <summary>
	/// Reading IntegrationsController.Instance first forces the controller to exist before
	/// EventLoader is called. Available licenses are merged with every loaded plugin marked
	/// IsInboxIntegration. The same list is published to the view and handed to the controller. Any
	/// exception is logged, and SocialIntegrationPlugins keeps its previous value.
	/// </summary>
	private void PrepareIntegrations()
    {
      try
      {
        _ = TalvaFen.View.Controller.IntegrationsController.Instance;
        Dictionary<string, License> dictionary = LivePlugins.Instance.GetLoadedPlugins();
        List<License> availableLicenses = GetAvailableLicenses();
        IEnumerable<License> source = dictionary.Where<KeyValuePair<string, License>>(plugin => plugin.Value.IsInboxIntegration).Select<KeyValuePair<string, License>, License>(plugin => plugin.Value);
        if (source.Count<License>() > 0)
          availableLicenses.AddRange(source);
        this.SocialIntegrationPlugins = availableLicenses;
        TalvaFen.View.Controller.IntegrationsController.Instance.EventLoader(availableLicenses);
      }
      catch (Exception ex)
      {
        TalvaFen.Logging.LoggingHelper.Instance.LogException(nameof (PrepareIntegrations), ex);
      }
    }
	#endregion	
	#region Plugins Related methods
	
	public string ProductName
	  {
	    get
	    {
	      return this.productName;
	    }
	    set
	    {
	      this.productName = value;
	      this.OnPropertyChanged("ProductName");
	    }
	  }
	  /// <summary>
	  /// Built on each read from the prefix and the application version constants.
	  /// </summary>
	  public string Version
	  {
	    get
	    {
	      return Constants.VersionPrefix + Constants.ApplicationVersion;
	    }
	  }
	  public string Copyright
	  {
	    get
	    {
	      return Constants.AboutCopyrightText;
	    }
	  }
      public string LicenseText
	  {
	    get
	    {
	      return this.licenseText;
	    }
	  }
	   /// <summary>
	   /// A daysToRun of -1 hides the trial progress and leaves the trial values unchanged.
	   /// Otherwise elapsed days are whole days since installedDate, truncated. For example, 10.7
	   /// days of 30 gives 10 and the text shows day 11 of 30. At 35 of 30 the count is capped at
	   /// 30 and the trial label is shown. A revoked license always shows the expired text.
	   /// </summary>
	   private void ShowElapsedDays(bool isRevoked, int daysToRun, string installedDate)
	  {
	    try
	    {
	      if (daysToRun == -1)
	      {
	        this.TrialProgressVisibility = Visibility.Collapsed;
	      }
	      else
	      {
	        this.TrialProgressVisibility = Visibility.Visible;
	        int num = 0;
	        string str = string.Empty;
	        try
	        {
	          DateTime dateTime = DateTime.Parse(installedDate);
	          TimeSpan timeSpan = DateTime.UtcNow.Subtract(dateTime);
	          num = (int) timeSpan.TotalDays;
	          if (num < daysToRun)
	          {
	            str = string.Format(CultureInfo.CurrentCulture, Constants.trialExpoProgressTextFormat, num + 1, daysToRun);
	          }
	          else
	          {
	            num = daysToRun;
	            str = Constants.TrialLabel;
	          }
	          if (isRevoked)
	            str = Constants.LicenseExpired;
	        }
	        catch
	        {
	          num = daysToRun;
	          str = Constants.TrialLabel;
	        }
	        this.TrialText = str;
	        this.TrialDaysAllowed = daysToRun;
	        this.TrialDaysElapsed = num;
	      }
	    }
	    catch (Exception ex)
	    {
	      TalvaFen.Logging.LoggingHelper.Instance.LogException("ShowElapsedDays", ex);
	    }
	  }
	   public int TrialDaysAllowed
	  {
	    get
	    {
	      return this.trialDaysAllowed;
	    }
	    private set
	    {
	      this.trialDaysAllowed = value;
	      this.OnPropertyChanged("TrialDaysAllowed");
	    }
	  }
	   public int TrialDaysElapsed
	  {
	    get
	    {
	      return this.trialDaysElapsed;
	    }
	    private set
	    {
	      this.trialDaysElapsed = value;
	      this.OnPropertyChanged("TrialDaysElapsed");
	    }
	  }
	   public string TrialText
	  {
	    get
	    {
	      return this.trialText;
	    }
	    private set
	    {
	      this.trialText = value;
	      this.OnPropertyChanged("TrialText");
	    }
	  }
	  public Visibility TrialProgressVisibility
	  {
	    get
	    {
	      return this.trialProgressVisibility;
	    }
	    private set
	    {
	      this.trialProgressVisibility = value;
	      this.OnPropertyChanged("TrialProgressVisibility");
	    }
	  }
	  public string LicenseHeaderText { get; private set; }
		/// <summary>
		/// Single-argument form: the id goes straight to SetLicenseText without loading a license.
		/// </summary>
		public void SetCurrentLicense(string productId)
	  {
	    this.SetLicenseText(productId);
	  }
	   /// <summary>
	   /// Blank content returns early. A V2 license gives its email domain as the id, and a V3
	   /// license gives its marketplace id. Any other version passes an empty id. Any exception is
	   /// swallowed, which leaves the license text as it was.
	   /// </summary>
	   public void SetCurrentLicense(string licenseContent, string pluginId, string purchasePage, LicenseVersion licenseVersion)
	  {
	    if (string.IsNullOrWhiteSpace(licenseContent))
	      return;
	    try
	    {
	      string str = string.Empty;
	      if (licenseVersion == LicenseVersion.V2)
	      {
	        this.v2License = LivePlugins.Instance.LoadLicenseV2(licenseContent);
	        if (this.v2License != null)
	        {
	          str = this.v2License.GetEmailDomain();
	        }
	      }
	      else if (licenseVersion == LicenseVersion.V3)
	      {
	        this.v3License = LivePlugins.Instance.LoadLicenseV3(licenseContent);
	        str = this.v3License.GetMarketplaceId();
	      }
	      this.SetLicenseText(str);
	    }
	    catch
	    {
	    }
	  }
	/// <summary>
	/// The license text starts as the trial license label, so it stays that way if neither V2 nor
	/// V3 permissions load. For an edition type of "3", PositiveLabelText is passed as an extra
	/// value, and for any other type an empty string. The header uses the product id of whichever
	/// permissions loaded, and an empty id otherwise.
	/// </summary>
	private void SetLicenseText(string productId)
	  {
	    string str1 = string.Empty;
	    this.TrialProgressVisibility = Visibility.Visible;
	    string str2 = Constants.TrialLicenseLabel;
	    this.licenseText = str2;
	    try
	    {
	      PermissionsV2 permissionsV2 = LivePlugins.Instance.LoadPermissions(productId);
	      if (permissionsV2 != null)
	      {
	        this.licenseText = permissionsV2.TrialLabel + Constants.ExpirationPlaceHolder;
	        this.licenseText = TalvaFen.Utilities.Utility.ReplacePlaceHolder(this.licenseText, permissionsV2.AllowedCopies, Constants.ExpirationPlaceHolder);
	        this.licenseText = TalvaFen.Utilities.Utility.ReplacePlaceHolder(this.licenseText, permissionsV2.AllowedDays, Constants.ExpirationPlaceHolder);
	        this.licenseText = TalvaFen.Utilities.Utility.ReplacePlaceHolder(this.licenseText, permissionsV2.PluginType, (string.Equals(permissionsV2.PluginType, "3", StringComparison.OrdinalIgnoreCase) ? Constants.PositiveLabelText : string.Empty), Constants.ExpirationPlaceHolder);
	        this.licenseText = TalvaFen.Utilities.Utility.ReplacePlaceHolder(this.licenseText, permissionsV2.AllowedExpirationDate, Constants.ExpirationPlaceHolder);
	        str1 = permissionsV2.GetProductId();
	        this.SetTrialTextProperty(false, permissionsV2.TrialDays, permissionsV2.AllowedExpirationDate);
	      }
	      else
	      {
	        // V3 is tried only when no V2 permissions exist. Its values come from methods instead
	        // of properties, and IsRenewable is passed where the V2 path passes false.
	        PermissionsV3 permissions = LivePlugins.Instance.LoadPermissionsV3(productId);
	        if (permissions != null)
	        {
	          this.licenseText = permissions.TrialLabel() + Constants.ExpirationPlaceHolder;
	          this.licenseText = TalvaFen.Utilities.Utility.ReplacePlaceHolder(this.licenseText, permissions.AllowedCopies(), Constants.ExpirationPlaceHolder);
	          this.licenseText = TalvaFen.Utilities.Utility.ReplacePlaceHolder(this.licenseText, permissions.AllowedDays(), Constants.ExpirationPlaceHolder);
	          this.licenseText = TalvaFen.Utilities.Utility.ReplacePlaceHolder(this.licenseText, permissions.EditionType(), (string.Equals(permissions.EditionType(), "3", StringComparison.OrdinalIgnoreCase) ? Constants.PositiveLabelText : string.Empty), Constants.ExpirationPlaceHolder);
	          this.licenseText = TalvaFen.Utilities.Utility.ReplacePlaceHolder(this.licenseText, permissions.ExpirationDate(), Constants.ExpirationPlaceHolder);
	          str1 = permissions.ProductIdentifier();
	          this.SetTrialTextProperty(permissions.IsRenewable(), permissions.TrialDays(), permissions.ExpirationDate());
	        }
	      }
	    }
	    catch
	    {
	      this.licenseText = str2;
	    }
	    // LicenseHeaderText has no change notification of its own. Only LicenseText is raised
	    // here, so bindings read the header only when they read again for another reason.
	    this.LicenseHeaderText = TalvaFen.Utilities.Utility.NormalizedProductName(str1, Constants.LicenseTextCaption);
	    this.OnPropertyChanged("LicenseText");
	  }
	#endregion	
	#region Search Related Methods
	
	
	/// <summary>
	/// The notifications for the clear button and the searching state are raised before any search
	/// starts. Non-empty text is copied to SearchKeywords and scheduled after stopping any running
	/// search. Empty text runs PerformRegularSearch instead.
	/// </summary>
	public string TempSearchKeywords
      {
      get
      {
        return this.tempSearchKeywords;
      }
      set
      {
        this.tempSearchKeywords = value;
        this.OnPropertyChanged(nameof (TempSearchKeywords));
	          this.OnPropertyChanged("ClearButtonVisible");
	          this.OnPropertyChanged("isSearching");
        if (!string.IsNullOrEmpty(this.tempSearchKeywords))
        {
          this.SearchKeywords = this.tempSearchKeywords;
          SearchScheduler.Instance.Stop();
          SearchScheduler.Instance.Schedule(this.tempSearchKeywords, true, false);
          SearchScheduler.Instance.Start();
          return;
        }
        this.PerformRegularSearch();
      }
    }

    public string SearchKeywords
    {
      get
      {
        return this.searchKeywords;
      }
      set
      {
        this.searchKeywords = value;
        this.OnPropertyChanged(nameof (SearchKeywords));
      }
    }
	
	  public int SearchTabIndex
	  {
	    get
	    {
	      return this._searchIndexTab;
	    }
	    set
	    {
	      this._searchIndexTab = value;
	      this.OnPropertyChanged(nameof (SearchTabIndex));
	    }
	  }
	/// <summary>
	/// Also raises SearchContactListCount, because the count binding depends on this list.
	/// </summary>
	public ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem> SearchContactList
	  {
	    get
	    {
	      return this._searchContactList;
	    }
	    private set
	    {
	      this._searchContactList = value;
	      this.OnPropertyChanged(nameof (SearchContactList));
	      this.OnPropertyChanged("SearchContactListCount");
	    }
	  }
	  /// <summary>
	  /// Also raises SearchExtendedContactListCount, matching SearchContactList.
	  /// </summary>
	  public ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem> SearchExtendedContactList
	  {
	    get
	    {
	      return this._searchExtendedContactList;
	    }
	    private set
	    {
	      this._searchExtendedContactList = value;
	      this.OnPropertyChanged("SearchExtendedContactList");
	      this.OnPropertyChanged("SearchExtendedContactListCount");
	    }
	  }
	#endregion	
}
}
