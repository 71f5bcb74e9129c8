namespace SocialView {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows;
  using System.Windows.Input;
  using System.Windows.Media;

  using TalvaFen.Data.Objects;
  using TalvaFen.Logging;
  using static TalvaFen.PluginCore.LivePlugins;
  using TalvaFen.Resources.Mechanisms;
  using TalvaFen.Resources.Providers;

  using Newtonsoft.Json.Linq;

  public sealed class SocialViewModel : IDisposable, INotifyPropertyChanged {
    private SocialPersonModel socialPerson;
    private SocialViewType viewType;

    private ICommand openInBrowserCommand;

    private string authToken;
    private string state;
    private LivePictureCallback callbackPicture;
    private LivePersonInfoCallback callbackPersonInfo;
    private dynamic searchByNameVisibility; // dynamic, not Visibility, and first set by AddView(bool): so that the view model loads where WPF is missing (Mono); its getter answers Hidden

    private string previousKeywords;
    private string previousEmail;

    private string imagePath;
    private dynamic imageCache; // dynamic, not ImageSource: so that the view model loads where WPF is missing (Mono)
    private string path;

    private SocialViewModel() {
      this.openInBrowserCommand = new TalvaFenCommandManager((r) => SocialUtility.cg(r as string));
      this.authToken = string.Empty;
      this.path = string.Empty;
    }

    #region Singleton
    private static SocialViewModel _instance = null;
    private static object locker = new object();
    public static SocialViewModel Instance {
      get {
        if (_instance == null) {
          lock (locker) {
            if (_instance == null) {
              _instance = new SocialViewModel();
            }
          }
        }
        return _instance;
      }
    }

    public static SocialViewModel GetInstance() {
      return Instance;
    }

    public void Dispose() {
      _instance = null;
    }
    #endregion

    public SocialPersonModel CreateSocialViewModel(string email, string name, params JObject[] arguments) {
      this.socialPerson = new SocialPersonModel();

      if (!arguments.IsNullOrEmpty()) {
        foreach (JObject obj in arguments) {
          this.socialPerson.Load(email, name, obj);
        }
      }

      if (!this.socialPerson.GetSortedProfiles().IsNullOrEmpty()) {
        this.socialPerson.RemoveDuplicateProfiles();
      }

      if (this.socialPerson.IsValid()) {
        this.NotifyReload();
        this.ViewType = SocialViewType.NewContent;
      }
      else {//no valid data
        this.ViewType = SocialViewType.OnlyEmail;
        if (email.IsNotNullOrEmpty()) {
          this.NoDetailsText = string.Empty;
        }
        else if (name.IsNotNullOrEmpty()) { //check name
          this.NoDetailsText = string.Format(TalvaFen.Resources.Resources.Instance.Culture, TalvaFen.Resources.Resources.Instance.MAILBOX_PERSON_PANE_NODATA_RESULT_PERSON_BYNAME, name);
        }
        else {//warn no email or name
          this.AddView(name == null);
          this.NoDetailsText = string.Format(TalvaFen.Resources.Resources.Instance.Culture, TalvaFen.Resources.Resources.Instance.MAILBOX_PERSON_PANE_NODATA_RESULT_PERSON_BYNAME, name);
        }
      }
      return this.socialPerson;
    }

    public event PropertyChangedEventHandler PropertyChanged;
    private void AddView(string propertyName) {
      PropertyChangedEventHandler handler = this.PropertyChanged;
      if (handler != null) {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    internal void ShowIcon(string propertyName) {
      this.AddView(propertyName);
    }

    public void NotifyReload() {
      this.AddView("PersonImagePath");
      this.AddView("PersonName");
      this.AddView("PersonEmail");
      this.AddView("PersonWebpage");
      this.AddView("PersonWebpageUrl");
      this.AddView("PersonLocation");
      this.AddView("PersonTitles");
      this.AddView("AuthToken");
      this.AddView("NoDetailsText");
    }

    public ICommand OpenInBrowserCommand {
      get {
        return this.openInBrowserCommand;
      }
    }

    public ICommand SearchByNameCommand {
      get {
        return new TalvaFenCommandManager(r => this.AddView(r));
      }
    }

    public ICommand AuthorizeServiceCommand {
      get {
        return new TalvaFenCommandManager(r => SocialViewPlugin.Instance.AddView((string)null, (CustomPluginOperationCallback)null));
      }
    }

    public string AuthToken {
      get {
        return this.authToken;
      }
      internal set {
        this.authToken = value;
        LoggingHelper.Instance.AddView(TalvaFen.Resources.Resources.Instance.ERROR_SOCIALVIEW_SEARCH_NOTFOUND_PERSON, "***");
      }
    }
    public string RandomState {
      get {
        return this.state;
      }
      internal set {
        this.state = value;
      }
    }
    internal bool IsAuthorized {
      get {
        return string.IsNullOrEmpty(this.AuthToken) == false;
      }
    }

    public LivePictureCallback PictureCallback {
      get {
        return this.callbackPicture;
      }
      internal set {
        this.callbackPicture = value;
      }
    }

    public LivePersonInfoCallback PersonInfoCallback {
      get {
        return this.callbackPersonInfo;
      }
      internal set {
        this.callbackPersonInfo = value;
      }
    }

    public Visibility SearchByNameVisibility {
      get {
        return Visibility.Hidden;
      }
      private set {
        this.searchByNameVisibility = value;
      }
    }
    internal void AddView(bool allowed) {
      this.SearchByNameVisibility = allowed ? Visibility.Visible : Visibility.Hidden;
    }
    public bool CouldBeFaulty {
      get {
        return this.socialPerson != null && this.socialPerson.CouldBeFaulty;
      }
    }
    public SocialViewType ViewType {
      get {
        return this.viewType;
      }
      internal set {
        this.viewType = value;
        this.AddView("ViewType");
      }
    }

    public string RequestedPersonName {
      get {
        return this.previousKeywords;
      }
      internal set {
        this.previousKeywords = value;
      }
    }
    public string RequestedPersonEmail {
      get {
        return this.previousEmail;
      }
      internal set {
        this.previousEmail = value;
      }
    }

    public string PersonName {
      get {
        if (this.socialPerson != null) {
          return this.socialPerson.GetName();
        }
        return string.Empty;
      }
    }
    public string PersonEmail {
      get {
        if (this.socialPerson != null) {
          return this.socialPerson.Email;
        }
        return string.Empty;
      }
    }
    public string PersonImagePath {
      get {
        return this.imagePath;
      }
      private set {
        this.imagePath = value;
        this.imageCache = null;
        this.AddView("PersonImage");
      }
    }
    public ImageSource PersonImage {
      get {
        if (this.imageCache == null) {
          if (!string.IsNullOrEmpty(this.PersonImagePath)) {
            this.imageCache = LiveUriProvider.Instance.ShowIcon(this.imagePath);
          }
          else {
            this.imageCache = LiveUriProvider.Instance.AddView();
          }
        }
        return this.imageCache;
      }
    }
    public string PersonLocation {
      get {
        if (this.socialPerson != null) {
          return this.socialPerson.GetLocation();
        }
        return string.Empty;
      }
    }
    public string PersonWebpage {
      get {
        if (this.socialPerson != null) {
          return this.socialPerson.GetWebPage();
        }
        return string.Empty;
      }
    }
    public string PersonWebpageUrl {
      get {
        if (this.socialPerson != null) {
          return this.socialPerson.GetOccupation();
        }
        return string.Empty;
      }
    }
    public IEnumerable<SocialOccupationsModel> PersonTitles {
      get {
        if (this.socialPerson != null) {
          return this.socialPerson.GetOccupations();
        }
        return null;
      }
    }
    public IEnumerable<SocialProfileModel> SocialNetworks {
      get {
        if (this.socialPerson != null) {
          return this.socialPerson.GetSortedProfiles();
        }
        return null;
      }
    }
    public SocialCompanyModel CompanyDescription {
      get {
        if (this.socialPerson != null) {
          return SocialUtility.ShowIcon(this.socialPerson);
        }
        return null;
      }
    }
    public string NoDetailsText {
      get {
        return this.path;
      }
      internal set {
        this.path = value;
        this.AddView("NoDetailsText");
      }
    }

    private void AddView(object parameter) {
      SocialViewPlugin.Instance.AddView(this.RequestedPersonName, this.RequestedPersonEmail, true);
    }

    #region The controller's names (another version): the account authorized, its settings, the picture while searching
    private string account = string.Empty;

    public string Account {
      get {
        return this.account;
      }
    }

    internal void SetAccount(string name) {
      this.account = name ?? string.Empty;
      this.AddView("Account");
    }

    /// <summary>The settings sent with an authorization, as JSON: the account to authorize.</summary>
    internal string GetSettings() {
      return Newtonsoft.Json.JsonConvert.SerializeObject(new { account = this.account });
    }

    /// <summary>Drops the picture of the person shown while another person is searched.</summary>
    internal void TalvaFenImageVisibility(bool visible) {
      if (!visible) {
        this.PersonImagePath = string.Empty;
      }
    }
    #endregion
  }
}
