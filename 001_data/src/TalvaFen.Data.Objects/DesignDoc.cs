  /*
   * Declares many internal sealed classes that each hold a static field typed as the class itself,
   * plus a few one-line static helpers that each forward to one framework or model call. The
   * helpers convert, compare and format DateTime values, build and raise PropertyChanged
   * notifications, and read properties of StoreClass and Tweet objects. No class here creates an
   * instance of itself, and the helpers do not depend on each other, so they can be called in any
   * order. Fields declared static readonly with no initializer and no static constructor stay null
   * for the life of the process. The remaining types are flag and plain enums for user settings,
   * picture sources and bit sets.
   */
  namespace TalvaFen.Data.Objects{
    internal sealed class StoreLayout{
      /// <summary>
      /// Static readonly with no initializer and no static constructor in this sealed class, so it
      /// can only ever hold null; the same holds for every readonly self-typed field below.
      /// </summary>
      protected internal static readonly StoreLayout reasonDisposed;
    }
    internal sealed class StoreManager{
      protected internal static readonly StoreManager reasonDisposed;
      /// <summary>
      /// Second self-typed field on the class, also readonly and uninitialized, so it stays null
      /// like the first.
      /// </summary>
      internal static readonly StoreManager logInstance;
    }
    internal sealed class StoreOptions{
      /// <summary>
      /// The DateTime is passed by ref, so the struct is read in place rather than copied, but it
      /// is not changed; ToLocalTime returns a new value. A value whose Kind is Local comes back
      /// unchanged, while Utc or Unspecified values are treated as UTC and shifted. For example,
      /// 12:00 Utc on a machine at UTC+2 returns 14:00 with Kind Local.
      /// </summary>
      internal static System.DateTime AddView(ref System.DateTime a) => a.ToLocalTime();
      internal static readonly StoreOptions reasonDisposed;
    }
    internal sealed class StoreResolver{
      internal static readonly StoreResolver reasonDisposed;
    }
    internal sealed class StoreScope{
      protected internal static readonly StoreScope reasonDisposed;
    }
    internal sealed class StoreSet{
      internal static readonly StoreSet reasonDisposed;
    }
    internal sealed class StoreSite{
      internal static readonly StoreSite reasonDisposed;
    }
    internal sealed class StoreToken{
      internal static readonly StoreToken reasonDisposed;
    }
    internal sealed class StreamAttribute{
      internal static readonly StreamAttribute reasonDisposed;
    }
    internal sealed class StreamCollection{
      internal static readonly StreamCollection reasonDisposed;
    }
    internal sealed class StreamContext{
      internal static readonly StreamContext reasonDisposed;
    }
    internal sealed class StreamEditor{
      protected internal static readonly StreamEditor reasonDisposed;
    }
    internal sealed class StreamFactory{
      protected internal static readonly StreamFactory reasonDisposed;
    }
    internal sealed class StreamInvoker{
      internal static readonly StreamInvoker reasonDisposed;
    }
    internal sealed class StreamQueue{
      protected internal static readonly StreamQueue reasonDisposed;
    }
    internal sealed class StreamService{
      protected internal static readonly StreamService reasonDisposed;
    }
    internal sealed class StreamSet{
      /// <summary>
      /// Invokes handler a with sender b and arguments c on the calling thread. A null handler
      /// throws NullReferenceException, so callers must check for subscribers first. Paired with
      /// WindowManager.AddView, which builds the arguments from a property name, this raises a
      /// PropertyChanged notification.
      /// </summary>
      internal static void AddView(System.ComponentModel.PropertyChangedEventHandler a, object b, System.ComponentModel.PropertyChangedEventArgs c) => a(b, c);
      protected internal static readonly StreamSet reasonDisposed;
    }
    internal sealed class StreamStack{
      internal static readonly StreamStack reasonDisposed;
    }
    internal sealed class StreamToken{
      protected internal static readonly StreamToken reasonDisposed;
    }
    internal sealed class StubAttribute{
      internal static readonly StubAttribute reasonDisposed;
    }
    internal sealed class StubCollection{
      internal static readonly StubCollection reasonDisposed;
    }
    internal sealed class StubConverter{
      protected internal static readonly StubConverter reasonDisposed;
    }
    internal sealed class StubEditor{
      /// <summary>
      /// Mutable static, not readonly, so any code in the assembly can store an Exception here. It
      /// is shared by every caller and starts as null until something assigns it.
      /// </summary>
      internal static System.Exception reasonDisposed;
    }
    internal sealed class StubEventArgs{
      protected internal static readonly StubEventArgs reasonDisposed;
    }
    internal sealed class StubInvoker{
      internal static readonly StubInvoker reasonDisposed;
    }
    internal sealed class StubLayout{
      internal static readonly StubLayout reasonDisposed;
    }
    internal sealed class StubList{
      internal static readonly StubList reasonDisposed;
    }
    internal sealed class StubOptions{
      protected internal static readonly StubOptions reasonDisposed;
    }
    internal sealed class StubQueue{
      internal static readonly StubQueue reasonDisposed;
    }
    internal sealed class StubScope{
      internal static readonly StubScope reasonDisposed;
    }
    internal sealed class StubSet{
      internal static readonly StubSet reasonDisposed;
    }
    internal sealed class StubSite{
      internal static readonly StubSite reasonDisposed;
    }
    internal sealed class StubTable{
      /// <summary>
      /// DateTime inequality compares only Ticks and ignores Kind. So a Utc value and a Local value
      /// with the same ticks count as equal and this returns false, even though they stand for
      /// different instants.
      /// </summary>
      internal static bool AddView(System.DateTime a, System.DateTime b) => a != b;
      internal static readonly StubTable reasonDisposed;
    }
    internal sealed class StubToken{
      internal static readonly StubToken reasonDisposed;
    }
    internal sealed class SymbolCollection{
      internal static readonly SymbolCollection reasonDisposed;
    }
    internal sealed class SymbolContext{
      internal static readonly SymbolContext reasonDisposed;
    }
    internal sealed class SymbolConverter{
      protected internal static readonly SymbolConverter reasonDisposed;
    }
    internal sealed class SymbolDictionary{
      protected internal static readonly SymbolDictionary reasonDisposed;
    }
    internal sealed class SymbolEditor{
      internal static readonly SymbolEditor reasonDisposed;
    }
    internal sealed class SymbolEventArgs{
      protected internal static readonly SymbolEventArgs reasonDisposed;
      internal static readonly SymbolEventArgs logInstance;
    }
    internal sealed class SymbolHelper{
      internal static readonly SymbolHelper reasonDisposed;
    }
    internal sealed class SymbolInfo{
      protected internal static readonly SymbolInfo reasonDisposed;
      internal static readonly SymbolInfo logInstance;
    }
    internal sealed class SymbolProvider{
      internal static readonly SymbolProvider reasonDisposed;
    }
    internal sealed class SymbolResolver{
      protected internal static readonly SymbolResolver reasonDisposed;
      internal static readonly SymbolResolver logInstance;
    }
    internal sealed class SymbolService{
      protected internal static readonly SymbolService reasonDisposed;
    }
    internal sealed class SymbolSettings{
      internal static readonly SymbolSettings reasonDisposed;
    }
    internal sealed class SymbolSite{
      internal static readonly SymbolSite reasonDisposed;
    }
    internal sealed class SymbolTree{
      protected internal static readonly SymbolTree reasonDisposed;
      internal static readonly SymbolTree logInstance;
    }
    internal sealed class Template{
      internal static readonly Template reasonDisposed;
    }
    internal sealed class TemplateCollection{
      /// <summary>
      /// Returns the store's DraftsFolderId property as is; a null store throws
      /// NullReferenceException.
      /// </summary>
      internal static string AddView(Objects.StoreClass a) => a.DraftsFolderId;
      protected internal static readonly TemplateCollection reasonDisposed;
    }
    internal sealed class TemplateEditor{
      internal static readonly TemplateEditor reasonDisposed;
    }
    internal sealed class TemplateInfo{
      protected internal static readonly TemplateInfo reasonDisposed;
    }
    internal sealed class TemplateList{
      protected internal static readonly TemplateList reasonDisposed;
    }
    internal sealed class TemplateOptions{
      internal static readonly TemplateOptions reasonDisposed;
    }
    internal sealed class TemplateProvider{
      protected internal static readonly TemplateProvider reasonDisposed;
      internal static readonly TemplateProvider logInstance;
    }
    internal sealed class TemplateQueue{
      internal static readonly TemplateQueue reasonDisposed;
    }
    internal sealed class TemplateScope{
      internal static readonly TemplateScope reasonDisposed;
    }
    internal sealed class TemplateService{
      protected internal static readonly TemplateService reasonDisposed;
    }
    internal sealed class TemplateSet{
      internal static readonly TemplateSet reasonDisposed;
    }
    internal sealed class TemplateSettings{
      internal static readonly TemplateSettings reasonDisposed;
    }
    internal sealed class TemplateStack{
      protected internal static readonly TemplateStack reasonDisposed;
    }
    internal sealed class TemplateStream{
      internal static readonly TemplateStream reasonDisposed;
    }
    internal sealed class TextFileAttribute{
      internal static readonly TextFileAttribute reasonDisposed;
    }
    internal sealed class TextFileCollection{
      protected internal static readonly TextFileCollection reasonDisposed;
    }
    internal sealed class TextFileContext{
      internal static readonly TextFileContext reasonDisposed;
    }
    internal sealed class TextFileDictionary{
      internal static readonly TextFileDictionary reasonDisposed;
    }
    internal sealed class TextFileFactory{
      internal static readonly TextFileFactory reasonDisposed;
    }
    internal sealed class TextFileHelper{
      internal static readonly TextFileHelper reasonDisposed;
    }
    internal sealed class TextFileLayout{
      internal static readonly TextFileLayout reasonDisposed;
    }
    internal sealed class TextFileManager{
      internal static readonly TextFileManager reasonDisposed;
    }
    internal sealed class TextFileQueue{
      internal static readonly TextFileQueue reasonDisposed;
    }
    internal sealed class TextFileScope{
      /// <summary>
      /// Formats with the current culture, because no IFormatProvider is passed. A null or empty
      /// format b gives the general "G" form. An unrecognised custom format throws FormatException.
      /// For example, "yyyy" yields the four-digit year.
      /// </summary>
      internal static string AddView(ref System.DateTime a, string b) => a.ToString(b);
      internal static readonly TextFileScope reasonDisposed;
    }
    internal sealed class TextFileSerializer{
      /// <summary>
      /// Reads the store's IsSelected flag; a null argument throws NullReferenceException.
      /// </summary>
      internal static bool AddView(Objects.StoreClass a) => a.IsSelected;
      /// <summary>
      /// Returns StoreName unchanged; the same null rule applies as for AddView above.
      /// </summary>
      internal static string ShowIcon(Objects.StoreClass a) => a.StoreName;
      protected internal static readonly TextFileSerializer reasonDisposed;
      internal static readonly TextFileSerializer logInstance;
    }
    internal sealed class TextFileSettings{
      protected internal static readonly TextFileSettings reasonDisposed;
    }
    internal sealed class TextFileTable{
      internal static readonly TextFileTable reasonDisposed;
    }
    internal sealed class ToolbarAttribute{
      internal static readonly ToolbarAttribute reasonDisposed;
    }
    internal sealed class ToolbarFactory{
      internal static readonly ToolbarFactory reasonDisposed;
    }
    internal sealed class ToolbarList{
      protected internal static readonly ToolbarList reasonDisposed;
    }
    internal sealed class ToolbarQueue{
      internal static readonly ToolbarQueue reasonDisposed;
    }
    internal sealed class ToolbarTable{
      internal static readonly ToolbarTable reasonDisposed;
    }
    internal sealed class ToolbarTree{
      internal static readonly ToolbarTree reasonDisposed;
    }
    internal sealed class ToolboxAttribute{
      internal static readonly ToolboxAttribute reasonDisposed;
    }
    internal sealed class ToolboxContext{
      /// <summary>
      /// Writable static shared by all callers that reach this class; it holds null until assigned.
      /// </summary>
      internal static TalvaFen.Logging.LoggingHelper reasonDisposed;
    }
    internal sealed class ToolboxDesigner{
      internal static readonly ToolboxDesigner reasonDisposed;
    }
    internal sealed class ToolboxDictionary{
      protected internal static readonly ToolboxDictionary reasonDisposed;
      internal static readonly ToolboxDictionary logInstance;
    }
    internal sealed class ToolboxFactory{
      protected internal static readonly ToolboxFactory reasonDisposed;
    }
    internal sealed class ToolboxManager{
      internal static readonly ToolboxManager reasonDisposed;
    }
    internal sealed class ToolboxOptions{
      protected internal static readonly ToolboxOptions reasonDisposed;
      internal static readonly ToolboxOptions logInstance;
    }
    internal sealed class ToolboxService{
      internal static readonly ToolboxService reasonDisposed;
    }
    internal sealed class ToolboxSet{
      protected internal static readonly ToolboxSet reasonDisposed;
      internal static readonly ToolboxSet logInstance;
    }
    internal sealed class ToolboxSite{
      internal static readonly ToolboxSite reasonDisposed;
    }
    internal sealed class ToolboxToken{
      internal static readonly ToolboxToken reasonDisposed;
    }
    internal sealed class ToolboxType{
      internal static readonly ToolboxType reasonDisposed;
    }
    internal sealed class TreeNode{
      internal static readonly TreeNode reasonDisposed;
    }
    internal sealed class TreeNodeAttribute{
      internal static readonly TreeNodeAttribute reasonDisposed;
    }
    internal sealed class TreeNodeContext{
      protected internal static readonly TreeNodeContext reasonDisposed;
    }
    internal sealed class TreeNodeConverter{
      protected internal static readonly TreeNodeConverter reasonDisposed;
    }
    internal sealed class TreeNodeDesigner{
      protected internal static readonly TreeNodeDesigner reasonDisposed;
      internal static readonly TreeNodeDesigner logInstance;
    }
    internal sealed class TreeNodeEventArgs{
      internal static readonly TreeNodeEventArgs reasonDisposed;
    }
    internal sealed class TreeNodeFactory{
      internal static readonly TreeNodeFactory reasonDisposed;
    }
    internal sealed class TreeNodeInfo{
      protected internal static readonly TreeNodeInfo reasonDisposed;
    }
    internal sealed class TreeNodeResolver{
      internal static readonly TreeNodeResolver reasonDisposed;
    }
    internal sealed class TreeNodeSet{
      protected internal static readonly TreeNodeSet reasonDisposed;
    }
    internal sealed class TreeNodeSettings{
      /// <summary>
      /// Returns the Tweet's Id string; a null tweet throws NullReferenceException.
      /// </summary>
      internal static string AddView(Objects.Tweet a) => a.Id;
      internal static readonly TreeNodeSettings reasonDisposed;
    }
    internal sealed class TreeNodeStack{
      internal static readonly TreeNodeStack reasonDisposed;
    }
    internal sealed class TreeNodeStream{
      internal static readonly TreeNodeStream reasonDisposed;
    }
    /// <summary>
    /// Flags enum, so values combine with bitwise OR. For example, DoNotChangeName | TemporaryName
    /// is 1 | 4 = 5, and None (0) means no flag is set.
    /// </summary>
    [System.FlagsAttribute]
    public enum UserFlags:int {
      None = 0,
      DoNotChangeName = 1,
      DoNotChangePicture = 2,
      /// <summary>
      /// Each member uses a distinct bit (1, 2, 4), so HasFlag tests on a combined value never
      /// collide.
      /// </summary>
      TemporaryName = 4,
    }
    /// <summary>
    /// Plain enum, not flags: a value names exactly one picture source.
    /// </summary>
    public enum UserPictureType:int {
      None = 0,
      TalvaFen = 1,
      Outlook = 2,
      Facebook = 3,
      Twitter = 4,
      LinkedIn = 5,
      /// <summary>
      /// These three aliases reuse the values of LinkedIn, Twitter and Facebook. Because of that,
      /// Enum.ToString or Enum.GetName for 3, 4 or 5 may return either name of the pair, so code
      /// should compare by value rather than by name.
      /// </summary>
      LinkedInPicture = LinkedIn,
      TwitterPicture = Twitter,
      FacebookProfilePicture = Facebook,
      /// <summary>
      /// Default is 6, after the aliases, so the numeric values run 0 to 12 with no gaps.
      /// </summary>
      Default = 6,
      Messenger = 7,
      Exchange = 8,
      Google = 9,
      LinkedInMediumPicture = 10,
      TwitterMediumPicture = 11,
      TwitterLargePicture = 12,
    }
    internal sealed class VectorCollection{
      protected internal static readonly VectorCollection reasonDisposed;
    }
    internal sealed class VectorDictionary{
      /// <summary>
      /// Returns whatever StoreClass.Flatten yields as a sequence of FolderClass; a null store
      /// throws NullReferenceException.
      /// </summary>
      internal static System.Collections.Generic.IEnumerable<Objects.FolderClass> AddView(Objects.StoreClass a) => a.Flatten();
      internal static readonly VectorDictionary reasonDisposed;
    }
    internal sealed class VectorEventArgs{
      internal static readonly VectorEventArgs reasonDisposed;
    }
    internal sealed class VectorFactory{
      protected internal static readonly VectorFactory reasonDisposed;
      internal static readonly VectorFactory logInstance;
    }
    internal sealed class VectorHelper{
      protected internal static readonly VectorHelper reasonDisposed;
    }
    /// <summary>
    /// Flags enum whose members are bits 1, 2, 4, 8 and 16, plus 0 for the empty set.
    /// </summary>
    [System.FlagsAttribute]
    public enum VectorInfo:int {
      /// <summary>
      /// HasFlag with a zero value always returns true, so testing for this member says nothing
      /// about the other bits.
      /// </summary>
      reasonDisposed = 0,
      logInstance = 1,
      previousKeywords = 2,
      reasonEnabled = 4,
      parentLine = 8,
      pathCache = 16,
      /// <summary>
      /// 31 is 1 | 2 | 4 | 8 | 16, the OR of all five single bits. HasFlag(parentFont) is therefore
      /// true only when every bit is set.
      /// </summary>
      parentFont = 31,
    }
    internal sealed class VectorInvoker{
      internal static readonly VectorInvoker reasonDisposed;
    }
    internal sealed class VectorLayout{
      protected internal static readonly VectorLayout reasonDisposed;
    }
    internal sealed class VectorSerializer{
      protected internal static readonly VectorSerializer reasonDisposed;
      internal static readonly VectorSerializer logInstance;
    }
    internal sealed class VectorService{
      protected internal static readonly VectorService reasonDisposed;
      internal static readonly VectorService logInstance;
    }
    internal sealed class VectorSettings{
      protected internal static readonly VectorSettings reasonDisposed;
    }
    internal sealed class VectorStack{
      internal static readonly VectorStack reasonDisposed;
    }
    internal sealed class VectorTree{
      protected internal static readonly VectorTree reasonDisposed;
    }
    internal sealed class View{
      internal static readonly View reasonDisposed;
    }
    internal sealed class ViewCollection{
      internal static readonly ViewCollection reasonDisposed;
    }
    internal sealed class ViewContext{
      internal static readonly ViewContext reasonDisposed;
    }
    internal sealed class ViewConverter{
      internal static readonly ViewConverter reasonDisposed;
    }
    internal sealed class ViewInfo{
      /// <summary>
      /// Writable static array shared by all callers; it starts null, and once assigned, its
      /// elements can be changed by any holder of the reference.
      /// </summary>
      internal static System.Type[] reasonDisposed;
    }
    internal sealed class ViewInvoker{
      /// <summary>
      /// Writable static Type reference, null until some code assigns it.
      /// </summary>
      internal static System.Type reasonDisposed;
    }
    internal sealed class ViewLoader{
      internal static readonly ViewLoader reasonDisposed;
    }
    internal sealed class ViewManager{
      protected internal static readonly ViewManager reasonDisposed;
      internal static readonly ViewManager logInstance;
    }
    internal sealed class ViewResolver{
      internal static readonly ViewResolver reasonDisposed;
    }
    internal sealed class ViewSerializer{
      protected internal static readonly ViewSerializer reasonDisposed;
    }
    internal sealed class ViewSettings{
      internal static readonly ViewSettings reasonDisposed;
    }
    internal sealed class ViewStack{
      internal static readonly ViewStack reasonDisposed;
    }
    internal sealed class WindowConverter{
      protected internal static readonly WindowConverter reasonDisposed;
    }
    internal sealed class WindowHelper{
      internal static readonly WindowHelper reasonDisposed;
    }
    internal sealed class WindowInvoker{
      internal static readonly WindowInvoker reasonDisposed;
    }
    internal sealed class WindowLoader{
      internal static readonly WindowLoader reasonDisposed;
    }
    internal sealed class WindowManager{
      /// <summary>
      /// Creates new PropertyChangedEventArgs for property name a on each call. Null or empty names
      /// are accepted and, by INotifyPropertyChanged convention, mean that all properties changed.
      /// </summary>
      internal static System.ComponentModel.PropertyChangedEventArgs AddView(string a) => new System.ComponentModel.PropertyChangedEventArgs(a);
      internal static readonly WindowManager reasonDisposed;
    }
    internal sealed class WindowQueue{
      internal static readonly WindowQueue reasonDisposed;
    }
    internal sealed class WindowResolver{
      internal static readonly WindowResolver reasonDisposed;
    }
    internal sealed class WindowSerializer{
      internal static readonly WindowSerializer reasonDisposed;
      protected internal static readonly WindowSerializer logInstance;
    }
    internal sealed class WindowSettings{
      internal static readonly WindowSettings reasonDisposed;
    }
    internal sealed class WindowStack{
      protected internal static readonly WindowStack reasonDisposed;
    }
    internal sealed class XmlFile{
      /// <summary>
      /// Writable static int array, shared and null until assigned, like the other non-readonly
      /// statics.
      /// </summary>
      internal static int[] reasonDisposed;
    }
    internal sealed class XmlFileAttribute{
      internal static readonly XmlFileAttribute reasonDisposed;
    }
    internal sealed class XmlFileCollection{
      internal static readonly XmlFileCollection reasonDisposed;
    }
    internal sealed class XmlFileInfo{
      internal static readonly XmlFileInfo reasonDisposed;
    }
    internal sealed class XmlFileInvoker{
      internal static readonly XmlFileInvoker reasonDisposed;
    }
    internal sealed class XmlFileLoader{
      internal static readonly XmlFileLoader reasonDisposed;
    }
    internal sealed class XmlFileManager{
      protected internal static readonly XmlFileManager reasonDisposed;
    }
    internal sealed class XmlFileQueue{
      internal static readonly XmlFileQueue reasonDisposed;
    }
    internal sealed class XmlFileScope{
      internal static readonly XmlFileScope reasonDisposed;
    }
    internal sealed class XmlFileSerializer{
      protected internal static readonly XmlFileSerializer reasonDisposed;
    }
    internal sealed class XmlFileTable{
      internal static readonly XmlFileTable reasonDisposed;
    }
    internal sealed class XmlFileTree{
      internal static readonly XmlFileTree reasonDisposed;
    }
  }

  namespace TalvaFen.Data.Objects.Interfaces{
    /// <summary>
    /// Contract for license handling and profile pinning; only the member shapes are fixed here,
    /// and implementations decide the behaviour.
    /// </summary>
    public interface ILiveController{
      void SetCurrentLicense(string productId);
      /// <summary>
      /// Fuller overload: it carries the license text, purchase page and LicenseVersion along with
      /// the product id that the one-argument overload takes alone.
      /// </summary>
      void SetCurrentLicense(string licenseContent, string productId, string purchasePage, TalvaFen.Data.Objects.LicenseVersion licenseVersion);
      void ProcessLicense(Newtonsoft.Json.Linq.JObject response);
      /// <summary>
      /// Reports success through the bool. As with any C# out parameter, implementations must
      /// assign all three strings on every return path, even when returning false.
      /// </summary>
      bool GetMainLicense(out string name, out string email, out string company);
      void Pin();
      void Unpin();
      /// <summary>
      /// Read-only from the interface's view; Pin and Unpin are the members offered for changing
      /// the pinned state.
      /// </summary>
      bool IsProfilePinned {
        get;
      }
    }
    public interface ILiveData{
      /// <summary>
      /// The image is returned directly, and the source it came from is reported through the out
      /// pictureType, which must be assigned on every return path.
      /// </summary>
      System.Windows.Media.ImageSource GetPersonImage(string email, out TalvaFen.Data.Objects.UserPictureType pictureType);
      TalvaFen.Data.Objects.Objects.ContactItem GetContactRecord(string email);
      TalvaFen.Data.Objects.Objects.PersonInfoRecord GetPersonInfoRecord(string email);
      System.Windows.Media.ImageSource GetIcon(string fileName, TalvaFen.Data.Objects.IconSize iconSize, out string iconType);
      bool IsThisMe(string email);
      int GetPersonRank(string email);
      /// <summary>
      /// Overloaded with the int version below: one takes an entry id string and the other a folder
      /// index, so callers choose by the key they hold.
      /// </summary>
      bool IsSentFolder(string entryID);
      bool IsSentFolder(int folderIndex);
      System.Collections.Generic.IEnumerable<TalvaFen.Data.Objects.Objects.PersonInfoRecord> GetPeopleAutoSuggestions(string term);
      /// <summary>
      /// The force flag is part of the contract; what it changes is left to the implementation.
      /// </summary>
      System.Collections.Generic.List<int> GetSentFolders(bool force);
      /// <summary>
      /// Returns AsyncObservableCollection&lt;string&gt;, so callers get a collection they can bind
      /// to rather than a plain list.
      /// </summary>
      TalvaFen.Data.Objects.Collections.AsyncObservableCollection<string> GetOutlookEmailAddresses();
      string GetFolderPath(int folderIndex);
      bool HaveContacts();
      string MakeSafe(string term);
    }
    public interface ILiveOutlook{
      /// <summary>
      /// Get-only properties: callers can read the profile name and Outlook version but not set
      /// them through this interface.
      /// </summary>
      string CurrentProfileName {
        get;
      }
      int OutlookVersion {
        get;
      }
      TalvaFen.Data.Objects.Objects.OutlookContact GetOutlookContact(string email);
      TalvaFen.Data.Objects.Objects.PersonInfoRecord GetPersonDetailsFromOutlook(string email);
      bool CanIgnoreFolder(string folderName);
      bool IsSentFolder(string entryID);
      /// <summary>
      /// Returns an IEnumerator, not an IEnumerable, so callers cannot use foreach on the result
      /// directly and must drive it with MoveNext and Current.
      /// </summary>
      System.Collections.Generic.IEnumerator<TalvaFen.Data.Objects.Objects.OutlookContact> GetOutlookContacts();
      System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.OutlookEmailAccounts> GetAssociatedEmailAddresses();
      bool IsInitialized();
      bool SaveTalvaFenContactToOutlookPAB(TalvaFen.Data.Objects.Objects.OutlookContact contact);
      /// <summary>
      /// Takes an id, an untyped payload and a GenericCallback; how and when the callback runs is
      /// up to the implementation.
      /// </summary>
      void FetchAllUnReadMails(string id, object payload, GenericCallback callback);
      /// <summary>
      /// Attachments are addressed by store id, entry id and a Position index; the bool reports
      /// whether the save succeeded.
      /// </summary>
      bool SaveAttachment(string StoreID, string EntryID, int Position, string Path);
      string GetExtractedAttachmentPath(string EntryID, string AttachmentName, int Position);
      bool SaveMail(string StoreId, string EntryId, string path);
      /// <summary>
      /// Returns a bool and passes any explanation through the out message, which must be assigned
      /// on every path.
      /// </summary>
      bool CheckLowDiskSpace(out string message);
      System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.PersonInfoRecord> GetNickNames();
    }
    public interface ISystemMessageManager{
      /// <summary>
      /// Messages are keyed by id, the same key RemoveSystemMessage takes. The persist flag,
      /// timestamp and Action&lt;object&gt; callback travel with each message.
      /// </summary>
      void AddSystemMessage(string id, string type, string level, string url, bool persist, string message, System.DateTime messageTimeStamp, System.Action<object> callback);
      /// <summary>
      /// Removes by the id that was given to AddSystemMessage.
      /// </summary>
      void RemoveSystemMessage(string id);
    }
  }

  namespace TalvaFen.Logging{
    /// <summary>
    /// Only two levels exist, with Trace at 0 below Debug at 1, so a numeric comparison orders
    /// Trace before Debug.
    /// </summary>
    public enum LoggingVerbosity:int {
      Trace = 0,
      Debug = 1,
    }
  }
