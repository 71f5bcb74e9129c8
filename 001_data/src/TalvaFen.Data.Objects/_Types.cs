/*
 * Defines shared enums, callback delegates and a set of internal helper classes for the
 * TalvaFen.Data.Objects namespace. The enums number screens, panels, sign-in steps, folder and
 * icon kinds, search and filter bit sets, and mail index fields. Many of them give one number
 * several names, so any alias compares, switches and parses as the same value. Most internal
 * classes carry only a static reasonDisposed field, usually of their own type, and some add a
 * logInstance field. A few add one-line static methods that read or set a StoreClass or
 * FolderClass property, or wrap string equality, trimming, substring, concatenation and
 * formatting, while ContextInfo passes error and host-state messages to LoggingHelper.Instance and
 * ProcessContext supplies the current process id. No class here holds instance fields, and none of
 * the methods depends on another having run first.
 */
using System;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

// logging
using Common.Logging;

namespace TalvaFen.Data.Objects
{
	#region definitions

    /// <summary>
    /// Names the top-level screens by number. Members from SelectFolders onward mostly reuse
    /// earlier values under second names, so SelectFolders == FoldersView (1) and MAIN_SCREEN ==
    /// MainWindow (5). A switch can carry only one label per number, so a case for FoldersView and
    /// another for SelectFolders in the same switch does not compile. When a value has several
    /// names, ToString and Enum.GetName may return any of them, so store the number or choose the
    /// name explicitly rather than relying on the text.
    /// </summary>
    public enum TalvaFenViewType
	{
		/// <summary>
		/// None is 0, which is what an unassigned field or a fresh array slot of this type holds.
		/// </summary>
		None			= 0,
		FoldersView		= 1,
		AssociateViewAfterIndexing	= 2,
		CompactView		= 3,
		IndexingView	= 4,
		MainWindow		= 5,
	    StartingPageView = 6,
        /// <summary>
        /// Four names map to 7: SpecifyEmailView, SpecifyEmail, CHOOSE_AN_ACCOUNT and
        /// ConfigureEmail; Enum.Parse accepts any of them and yields the same value.
        /// </summary>
        SpecifyEmailView = 7,
        AuthStart       = 8,
        SelectFolders = FoldersView,
        Associations = AssociateViewAfterIndexing,
        CompactMode = CompactView,
        IndexView = IndexingView,
        MAIN_SCREEN = MainWindow,
        StartingPage = StartingPageView,
        SpecifyEmail = SpecifyEmailView,
        CHOOSE_AN_ACCOUNT = SpecifyEmailView,
        MainAuth = AuthStart,
        /// <summary>
        /// New numbers resume here at 9 and run to 16 without gaps, so the distinct values of this
        /// enum are 0 through 16.
        /// </summary>
        Export = 9,
        LoginError = 10,
        NotConfigured = 11,
        Offline = 12,
        SIGN_IN_WEBSITE = 13,
        Standard = 14,
        GlobalSearch = 15,
        Incremental = 16,
        ConfigureEmail = SpecifyEmailView,
        /// <summary>
        /// First is a second name for StartingPageView (6), not for the lowest value; None is 0 and
        /// FoldersView is 1.
        /// </summary>
        First = StartingPageView,
	}

	/// <summary>
	/// Numbers the panels shown inside the main window. Distinct values run 0 through 17, and the
	/// second block repeats 1 to 8 under shorter names, so Search == SearchView == 2 and Settings
	/// == SettingsView == 8.
	/// </summary>
	public enum TalvaFenSubViewType
	{
	    None = 0,
	    AssociateView = 1,
	    SearchView = 2,
	    ContactsView = 3,
	    FullConversationView = 4,
	    FullAttachmentsView = 5,
        FullLinksView = 6,
        MainView = 7,
        SettingsView = 8,
        ExternalPlugin = 9,
        AdvancedSearchAssociate = AssociateView,
        /// <summary>
        /// Search here is 2, while TalvaFenAuthSubViewType.Search is 16; they belong to different
        /// enum types, so comparing them needs a cast, and after the cast the comparison is 2
        /// against 16.
        /// </summary>
        Search = SearchView,
        Contacts = ContactsView,
        FullConversations = FullConversationView,
        FullAttachments = FullAttachmentsView,
        FullLinks = FullLinksView,
        Main = MainView,
        Settings = SettingsView,
        BROWSE = 10,
        Common = 11,
        Contact = 12,
        ContactDetails = 13,
        FullScreenExternalPlugin = 14,
        Splash = 15,
        Integrations = 16,
        /// <summary>
        /// LAST is one above Integrations (16), the highest other value, so a loop from 0 while
        /// below LAST visits every distinct number 0 to 16 once, with aliases sharing their number.
        /// </summary>
        LAST = 17,
        /// <summary>
        /// DEFAULT_VIEW is 7, the same as MainView and Main, not 0; a field left at its default
        /// holds None.
        /// </summary>
        DEFAULT_VIEW = MainView,
	}

    /// <summary>
    /// Numbers the steps of the sign-in flow. Several late members reuse earlier numbers instead of
    /// taking new ones: CustomView is 8 like AuthRevokedExpired, RegistrationInfo is 6 like
    /// AuthError, and StartIndexing is 7 like AuthCompleted. A comparison against one of those
    /// names therefore also matches its twin.
    /// </summary>
    public enum TalvaFenAuthSubViewType
    {
        None = 0,
        AuthStartIntroduction = 1,
        AuthSignin = 2,
        AuthSignup = 3,
        AuthSignupConfirm = 4,
        AuthProgress = 5,
        AuthError = 6,
        AuthCompleted = 7,
        AuthRevokedExpired = 8,
        StartingAuthorization = AuthStartIntroduction,
        Login = AuthSignin,
        NEW_SIGNIN = AuthSignin,
        Progress = AuthProgress,
        InProgress = AuthProgress,
        Error = AuthError,
        Authorized = AuthCompleted,
        /// <summary>
        /// Explicit values in this tail are 9, 10, 12, 13, 15, 16 and 18. No member has 11, 14 or
        /// 17, so a cast such as (TalvaFenAuthSubViewType)11 compiles, but Enum.IsDefined returns
        /// false for it and ToString returns "11".
        /// </summary>
        AssociatedAcctsExist = 9,
        ClearCache = 10,
        CustomView = AuthRevokedExpired,
        ManualAuth = 12,
        Publish = 13,
        RegistrationInfo = AuthError,
        Reset = 15,
        Search = 16,
        StartIndexing = AuthCompleted,
        Tips = 18,
        Signin = AuthSignin,
        Signup = AuthSignup,
        ProgressMessage = AuthProgress,
    }

    /// <summary>
    /// Classifies a mail folder. Incoming is 0, so a FolderType that was never assigned reads as
    /// Incoming (also Inbox and FS_INBOX), not as Regular. Code that wants a plain folder has to
    /// set Regular, or Normal, which is the same value 4, explicitly.
    /// </summary>
    public enum FolderType
    {
        Incoming = 0,
        SentItems = 1,
        Outbox = 2,
        Draft = 3,
        Regular = 4,
        Normal = Regular,
        Inbox = Incoming,
        FS_INBOX = Incoming,
        Sent = SentItems,
        Drafts = Draft,
    }

    /// <summary>
    /// States that a contact name can be in, numbered 0 to 5 with no aliases; None (0) is what an
    /// unset value holds.
    /// </summary>
    public enum ContactNameType
    {
        None = 0,
        Confirmed = 1,
        Unconfirmed = 2,
        DistributionList = 3,
        Alias = 4,
        Name = 5,
    }

    /// <summary>
    /// Members without initializers count up from 0, so None = 0, V1 = 1, V2 = 2 and V3 = 3.
    /// Inserting a member before V3 would shift V3 and its alias Permissions_v3, which changes any
    /// stored or compared number.
    /// </summary>
    public enum LicenseVersion
    {
        None,
        V1,
        V2,
        V3,
        /// <summary>
        /// Permissions_v2x and Permissions_v3 are second names for 2 and 3, so a check against V2
        /// also matches Permissions_v2x.
        /// </summary>
        Permissions_v2x = V2,
        Permissions_v3 = V3,
    }

    /// <summary>
    /// Small is 0, and Large, having no initializer, is 1.
    /// </summary>
    public enum IconSize
    {
        Small = 0,
        Large
    }

    /// <summary>
    /// Icon kinds 0 to 15, one name per value. None (0) is the default, and General (8) is just
    /// another value, not a fallback that the enum applies by itself.
    /// </summary>
    public enum IconType
    {
        None = 0,
        Presentation = 1,
        Spreadsheets = 2,
        Writer = 3,
        Zip = 4,
        Jpg = 5,
        Text = 6,
        Swf = 7,
        General = 8,
        Gif = 9,
        Png = 10,
        Flv = 11,
        Music = 12,
        Pdf = 13,
        Image = 14,
        UnRead = 15,
    }

    /// <summary>
    /// Written in hex like a flag set, but without [Flags]: Left | Right gives 3, which has no
    /// name, so ToString on it returns "3" rather than a list of names.
    /// </summary>
    public enum TalvaFenPaneLocation
	{
		None			= 0x0000,
		Left			= 0x0001,
		Right			= 0x0002,
	}

	/// <summary>
	/// Bit flags for where a mail search looks. Each named bit is a single power of two, so bits
	/// combine: SearchSubject | SearchAttachment is 1 | 4 = 5, and ToString gives "SearchSubject,
	/// SearchAttachment". SearchSubjectAndBody is its own bit (8), not SearchSubject | SearchBody,
	/// which would be 3.
	/// </summary>
	[Flags]
	public enum MailSubitemTypes
	{
		/// <summary>
		/// None is -1, which has every bit set. So None.HasFlag(SearchBody) is true (-1 &amp; 2 ==
		/// 2), and x &amp; None returns x unchanged; test for None with ==. The zero value has no
		/// name in this enum, so an unassigned field holds 0, not None.
		/// </summary>
		None					= -1,
		SearchSubject			= 1,
		SearchBody				= 2,
        SearchAttachment        = 4,
		SearchSubjectAndBody	= 8,
        /// <summary>
        /// Referenced is 16 here but 4 in FilterMailTypes. The two enums share the name, not the
        /// bit, so casting this Referenced to FilterMailTypes gives 16, which has no name there.
        /// </summary>
        Referenced              = 16
	}

	/// <summary>
	/// Bit flags choosing which mail to show: Incoming is 1, Outgoing 2 and Referenced 4, so all
	/// three together are 7. The upper-case members are second names for the same bits, so INCOMING
	/// | Outgoing equals Incoming | OUTGOING (3), and ToString may print either spelling.
	/// </summary>
	[Flags]
    public enum FilterMailTypes
    {
        /// <summary>
        /// Unlike MailSubitemTypes.None, this None is 0, so an unset value means no bits set, and
        /// HasFlag(None) is true for every value because v &amp; 0 is always 0.
        /// </summary>
        None            = 0x00000000,
        Incoming        = 0x00000001,
        Outgoing        = 0x00000002,
        Referenced      = 0x00000004,
        NONE = None,
        INCOMING = Incoming,
        OUTGOING = Outgoing,
        REFERENCED = Referenced,
    }

	/// <summary>
	/// Numbers the mail index fields consecutively from none = 0 to rd = 32, one name per value.
	/// The member names are lower case, so ToString returns the name exactly as written, for
	/// example subject gives "subject". Enum.Parse without ignoreCase needs that exact case, and
	/// renaming a member changes its text.
	/// </summary>
	public enum MailIndexFields
	{
		none			= 0,
		id				= 1,
		sid				= 2,
		scratch			= 3,
		cid				= 4,
		senderName		= 5,
		senderEmail		= 6,
		to				= 7,
		cc				= 8,
		bcc				= 9,
		subject			= 10,
		headers			= 11,
		body			= 12,
		attachments		= 13,
		flag			= 14,
		hasa			= 15,
		receivedTime	= 16,
		sentTime		= 17,
		importance		= 18,
		folderIndex		= 19,
		links			= 20,
		hasl			= 21,
		c				= 22,
		a				= 23,
		l				= 24,
		siblings		= 25,
		attachment		= 26,
		asz				= 27,
		pos				= 28,
		link			= 29,
		snippet			= 30,
		sd				= 31,
		rd				= 32,
	}

    /// <summary>
    /// Takes an id and two untyped objects and returns nothing, so a handler casts payload and
    /// result1 back to whatever the invoker passed; a mismatched cast throws InvalidCastException.
    /// When several handlers are combined, they run in subscription order, and an exception from
    /// one skips the rest.
    /// </summary>
    public delegate void GenericCallback(string id, object payload, object result1);

    #endregion
    #region classes
    internal sealed class ConnectionLayout
    {
        #region reservations
        /// <summary>
        /// Static readonly with no initializer and no static constructor, so it holds null for the
        /// whole run. Every readonly reasonDisposed and logInstance field in this region behaves
        /// the same way, so any read of one needs a null check before use.
        /// </summary>
        internal static readonly ConnectionLayout reasonDisposed;
        #endregion
    }
    internal sealed class ConnectionList
    {
        #region reservations
        internal static readonly ConnectionList reasonDisposed;
        #endregion
    }
    internal sealed class ConnectionLoader
    {
        /// <summary>
        /// Returns a == b using string's == operator, which compares ordinally and
        /// case-sensitively. ("Inbox", "inbox") is false, (null, null) is true and (null, "") is
        /// false. It adds nothing anywhere despite its name.
        /// </summary>
        internal static bool AddView(string a, string b) => a == b;
        #region reservations
        internal static readonly ConnectionLoader reasonDisposed;
        #endregion
    }
    internal sealed class ConnectionManager
    {
        #region references
        /// <summary>
        /// Also null; it is typed as ConnectionManager itself rather than as a logger, so nothing
        /// can be logged through it.
        /// </summary>
        internal static readonly ConnectionManager logInstance;
        #endregion
        #region reservations
        protected internal static readonly ConnectionManager reasonDisposed;
        #endregion
    }
    internal sealed class ConnectionTree
    {
        #region reservations
        protected internal static readonly ConnectionTree reasonDisposed;
        #endregion
    }
    internal sealed class ConnectionType
    {
        #region reservations
        internal static readonly ConnectionType reasonDisposed;
        #endregion
    }

	/// <summary>
	/// Sends error and host-state messages to TalvaFen.Logging.LoggingHelper.Instance. The class
	/// has no instance fields, so the methods behave the same on any instance, and CurrentContext
	/// provides a ready one.
	/// </summary>
	internal sealed class ContextInfo
	{
		/// <summary>
		/// Creates nothing: each call returns whatever LoggingHelper.Instance holds at that moment.
		/// </summary>
		internal static TalvaFen.Logging.LoggingHelper CreateLogger() => TalvaFen.Logging.LoggingHelper.Instance;
		/// <summary>
		/// Built once when the type initializes; since the class has no fields to differ, this one
		/// instance is enough to reach the instance methods.
		/// </summary>
		internal static readonly ContextInfo CurrentContext = new ContextInfo();
		/// <summary>
		/// Passes the message and the exception unchanged to LoggingHelper.Instance.Error. This
		/// method does not rethrow b, so control returns to the caller after logging.
		/// </summary>
		internal void HandleError(string a, Exception b) => TalvaFen.Logging.LoggingHelper.Instance.Error(a, b);
		/// <summary>
		/// Fills a fixed template with the text first: c goes into {0}, a into {1} and b into {2},
		/// so with composite formatting (1234, 2, "Host started") logs "Host started (process 1234,
		/// 2)". The string parameter is last here but first in the overload below, and its position
		/// alone decides which overload the compiler picks.
		/// </summary>
		internal void LogHostStateContext(int a, int b, string c) => TalvaFen.Logging.LoggingHelper.Instance.InfoFormat("{0} (process {1}, {2})", c, a, b);
		/// <summary>
		/// Here the caller supplies the template in a, and the two numbers fill {0} and {1}, so
		/// ("Pid {0}, slot {1}", 1234, 2) logs "Pid 1234, slot 2".
		/// </summary>
		internal void LogHostStateContext(string a, int b, int c) => TalvaFen.Logging.LoggingHelper.Instance.InfoFormat(a, b, c);
		#region reservations
		internal static readonly ContextInfo reasonDisposed;
		#endregion
	}

	internal static class ProcessContext
	{
		/// <summary>
		/// Each read calls Process.GetCurrentProcess() again and returns its Id. The id does not
		/// change while the process runs, so reading it once and keeping the int gives the same
		/// value.
		/// </summary>
		internal static int CurrentProcessId => System.Diagnostics.Process.GetCurrentProcess().Id;
	}

	internal sealed class ContextOptions
	{
		#region reservations
		protected internal static readonly ContextOptions reasonDisposed;
		#endregion
	}
	internal sealed class ContextTable
	{
		#region reservations
		internal static readonly ContextTable reasonDisposed;
		#endregion
	}

	internal sealed class ControlDesigner
	{
		#region reservations
		protected internal static readonly ControlDesigner reasonDisposed;
		#endregion
	}

	internal sealed class ControlDictionary
	{
		/// <summary>
		/// Only assigns b to a.DontPropogate. A null a throws NullReferenceException before
		/// anything is set.
		/// </summary>
		internal static void AddView(Objects.StoreClass a, bool b) => a.DontPropogate = b;
		/// <summary>
		/// Shows nothing: it assigns b to a.StoreName and returns, and any reaction to the new name
		/// happens inside StoreClass's setter.
		/// </summary>
		internal static void ShowIcon(Objects.StoreClass a, string b) => a.StoreName = b;
		#region references
		protected internal static readonly ControlDictionary logInstance;
		#endregion
		#region reservations
		internal static readonly ControlDictionary reasonDisposed;
		#endregion
	}

	internal sealed class ControlEventArgs
	{
		#region references
		internal static readonly ControlEventArgs logInstance;
		#endregion
		#region reservations
		protected internal static readonly ControlEventArgs reasonDisposed;
		#endregion
    }
    internal sealed class ControlFactory
    {
        #region reservations
        internal static readonly ControlFactory reasonDisposed;
        #endregion
    }
    internal sealed class ControlHelper
    {
        #region reservations
        internal static readonly ControlHelper reasonDisposed;
        #endregion
    }
    internal sealed class ControlLoader
    {
        #region reservations
        internal static readonly ControlLoader reasonDisposed;
        #endregion
    }
    internal sealed class ControlSettings
    {
        #region reservations
        protected internal static readonly ControlSettings reasonDisposed;
        #endregion
    }
    internal sealed class ControlTable
    {
        #region reservations
        internal static readonly ControlTable reasonDisposed;
        #endregion
    }

    internal sealed class Database
    {
        #region reservations
        internal static readonly Database reasonDisposed;
        #endregion
    }

	internal sealed class DatabaseAttribute
	{
		#region reservations
		internal static readonly DatabaseAttribute reasonDisposed;
		#endregion
	}

	internal sealed class DatabaseContext
	{
		#region reservations
		protected internal static readonly DatabaseContext reasonDisposed;
		#endregion
	}

	internal sealed class DatabaseLayout
	{
		#region reservations
		internal static readonly DatabaseLayout reasonDisposed;
		#endregion
	}

	internal sealed class DatabaseLoader
	{
		#region reservations
		internal static readonly DatabaseLoader reasonDisposed;
		#endregion
	}

	internal sealed class DatabaseOptions
	{
		#region reservations
		protected internal static readonly DatabaseOptions reasonDisposed;
		#endregion
	}

	internal sealed class DatabaseQueue
	{
		#region reservations
		internal static readonly DatabaseQueue reasonDisposed;
		#endregion
	}
	internal sealed class DatabaseResolver
	{
		#region reservations
		protected internal static readonly DatabaseResolver reasonDisposed;
		#endregion
	}
	
	internal sealed class DatabaseService
	{
		#region reservations
		/// <summary>
		/// Unlike the readonly fields around it, this one is writable and typed as
		/// Objects.TwitterRecord, so any code in the assembly can store a record here. It starts as
		/// null, and one value is shared by every thread.
		/// </summary>
		internal static TalvaFen.Data.Objects.Objects.TwitterRecord reasonDisposed;
		#endregion
	}

	internal sealed class DatabaseSettings
	{
		#region reservations
		/// <summary>
		/// Writable static object array, null until assigned. Because the field is shared, a caller
		/// that changes elements of the array it reads changes them for every other reader too.
		/// </summary>
		internal static object[] reasonDisposed;
		#endregion
	}
	
	internal sealed class DatabaseStream
	{
		#region reservations
		protected internal static readonly DatabaseStream reasonDisposed;
		#endregion
	}

	internal sealed class DeploymentConverter
	{
		#region reservations
		internal static readonly DeploymentConverter reasonDisposed;
		#endregion
	}

	internal sealed class DeploymentDictionary
	{
		#region reservations
		internal static readonly DeploymentDictionary reasonDisposed;
		#endregion
	}

	internal sealed class DeploymentEditor
	{
		/// <summary>
		/// Removes b from a's PropertyChanged event, the reverse of subscribing with +=. To detach
		/// anything, b must be the same delegate or an equal one (same target and method); a
		/// separately written lambda with the same body is not equal.
		/// </summary>
		internal static void AddView(Objects.StoreClass a, System.ComponentModel.PropertyChangedEventHandler b) => a.PropertyChanged -= b;
		#region reservations
		internal static readonly DeploymentEditor reasonDisposed;
		#endregion
	}

	internal sealed class DeploymentHelper
	{
		/// <summary>
		/// True for null, "" and text made only of white space such as " \t".
		/// FunctionConverter.AddView differs: it returns false for " ".
		/// </summary>
		internal static bool AddView(string a) => string.IsNullOrWhiteSpace(a);
		#region reservations
		internal static readonly DeploymentHelper reasonDisposed;
		#endregion
	}

	internal sealed class DeploymentOptions
	{
		#region reservations
		internal static readonly DeploymentOptions reasonDisposed;
		#endregion
	}

	internal sealed class DeploymentQueue
	{
		#region reservations
		internal static readonly DeploymentQueue reasonDisposed;
		#endregion
	}

	internal sealed class DeploymentSite
	{
		#region reservations
		/// <summary>
		/// Writable static array of Newtonsoft.Json.JsonConverter, null until some code assigns it;
		/// being static, one array is shared by every caller in the process.
		/// </summary>
		internal static Newtonsoft.Json.JsonConverter[] reasonDisposed;
		#endregion
	}

    internal sealed class DeploymentStack
    {
        #region reservations
        protected internal static readonly DeploymentStack reasonDisposed;
        #endregion
    }

	internal sealed class DeviceDictionary
	{
		#region reservations
		protected internal static readonly DeviceDictionary reasonDisposed;
		#endregion
	}

	internal sealed class DeviceEventArgs
	{
		#region reservations
		internal static readonly DeviceEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class DeviceFactory
	{
		#region reservations
		protected internal static readonly DeviceFactory reasonDisposed;
		#endregion
	}

	internal sealed class DeviceInfo
	{
		#region reservations
		internal static readonly DeviceInfo reasonDisposed;
		#endregion
	}

	internal sealed class DeviceList
	{
		#region reservations
		protected internal static readonly DeviceList reasonDisposed;
		#endregion
	}

	internal sealed class DeviceOptions
	{
		#region reservations
		internal static readonly DeviceOptions reasonDisposed;
		#endregion
	}

	internal sealed class DeviceResolver
	{
		#region reservations
		internal static readonly DeviceResolver reasonDisposed;
		#endregion
	}

	internal sealed class DeviceSettings
	{
		#region reservations
		protected internal static readonly DeviceSettings reasonDisposed;
		#endregion
	}

	internal sealed class DeviceTree
	{
		#region reservations
		protected internal static readonly DeviceTree reasonDisposed;
		#endregion
	}

	internal sealed class DeviceType
	{
		#region reservations
		internal static readonly DeviceType reasonDisposed;
		#endregion
	}

	internal sealed class DialogContext
	{
		#region reservations
		protected internal static readonly DialogContext reasonDisposed;
		#endregion
	}

	internal sealed class DialogInvoker
	{
		#region reservations
		internal static readonly DialogInvoker reasonDisposed;
		#endregion
	}

	internal sealed class DialogLayout
	{
		#region reservations
		internal static readonly DialogLayout reasonDisposed;
		#endregion
	}

	internal sealed class DialogList
	{
		#region reservations
		internal static readonly DialogList reasonDisposed;
		#endregion
	}

	internal sealed class DialogLoader
	{
		#region references
		internal static readonly DialogLoader logInstance;
		#endregion
		#region reservations
		protected internal static readonly DialogLoader reasonDisposed;
		#endregion
	}

	internal sealed class DialogManager
	{
		#region reservations
		internal static readonly DialogManager reasonDisposed;
		#endregion
	}

	internal sealed class DialogSet
	{
		#region reservations
		internal static readonly DialogSet reasonDisposed;
		#endregion
	}

	internal sealed class DialogSettings
	{
		#region reservations
		protected internal static readonly DialogSettings reasonDisposed;
		#endregion
	}

	internal sealed class DialogSite
	{
		#region reservations
		protected internal static readonly DialogSite reasonDisposed;
		#endregion
	}

	internal sealed class DialogTable
	{
		#region reservations
		protected internal static readonly DialogTable reasonDisposed;
		#endregion
	}

	internal sealed class DialogType
	{
		#region reservations
		internal static readonly DialogType reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryCollection
	{
		#region reservations
		protected internal static readonly DirectoryCollection reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryContext
	{
		#region reservations
		internal static readonly DirectoryContext reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryEventArgs
	{
		#region reservations
		protected internal static readonly DirectoryEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryInvoker
	{
		#region reservations
		internal static readonly DirectoryInvoker reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryLayout
	{
		#region reservations
		internal static readonly DirectoryLayout reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryLoader
	{
		#region reservations
		protected internal static readonly DirectoryLoader reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryQueue
	{
		#region reservations
		protected internal static readonly DirectoryQueue reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryService
	{
		#region reservations
		internal static readonly DirectoryService reasonDisposed;
		#endregion
	}

	internal sealed class DirectorySettings
	{
		#region reservations
		internal static readonly DirectorySettings reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryStack
	{
		#region reservations
		internal static readonly DirectoryStack reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryStream
	{
		#region references
		internal static readonly DirectoryStream logInstance;
		#endregion
		#region reservations
		protected internal static readonly DirectoryStream reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryTable
	{
		#region references
		internal static readonly DirectoryTable logInstance;
		#endregion
		#region reservations
		protected internal static readonly DirectoryTable reasonDisposed;
		#endregion
	}

	internal sealed class DirectoryTree
	{
		#region reservations
		internal static readonly DirectoryTree reasonDisposed;
		#endregion
	}

	internal sealed class DiskAttribute
	{
		#region reservations
		internal static readonly DiskAttribute reasonDisposed;
		#endregion
	}

	internal sealed class DiskContext
	{
		/// <summary>
		/// Joins the four strings in order with no separator. string.Concat treats null as empty,
		/// so ("ab", null, "c", "d") gives "abcd", and four nulls give "".
		/// </summary>
		internal static string AddView(string a, string b, string c, string d) => string.Concat(a, b, c, d);
		#region reservations
		internal static readonly DiskContext reasonDisposed;
		#endregion
	}

	internal sealed class DiskEventArgs
	{
		#region reservations
		protected internal static readonly DiskEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class DiskHelper
	{
		#region reservations
		protected internal static readonly DiskHelper reasonDisposed;
		#endregion
	}

	internal sealed class DiskInfo
	{
		#region reservations
		internal static readonly DiskInfo reasonDisposed;
		#endregion
	}

	internal sealed class DiskLayout
	{
		#region references
		internal static readonly DiskLayout logInstance;
		#endregion
		#region reservations
		protected internal static readonly DiskLayout reasonDisposed;
		#endregion
	}

	internal sealed class DiskManager
	{
		#region reservations
		internal static readonly DiskManager reasonDisposed;
		#endregion
	}

	internal sealed class DiskProvider
	{
		#region reservations
		internal static readonly DiskProvider reasonDisposed;
		#endregion
	}

	internal sealed class DiskSerializer
	{
		#region references
		internal static readonly DiskSerializer logInstance;
		#endregion
		#region reservations
		protected internal static readonly DiskSerializer reasonDisposed;
		#endregion
	}

	internal sealed class DiskSet
	{
		#region reservations
		protected internal static readonly DiskSet reasonDisposed;
		#endregion
	}

	internal sealed class DiskSettings
	{
		#region reservations
		internal static readonly DiskSettings reasonDisposed;
		#endregion
	}

	internal sealed class DiskTable
	{
		#region reservations
		internal static readonly DiskTable reasonDisposed;
		#endregion
	}

	internal sealed class DiskTree
	{
		#region reservations
		internal static readonly DiskTree reasonDisposed;
		#endregion
	}

	internal sealed class DiskType
	{
		#region reservations
		internal static readonly DiskType reasonDisposed;
		#endregion
	}

	internal sealed class DockingPane
	{
		#region reservations
		protected internal static readonly DockingPane reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneConverter
	{
		#region references
		internal static readonly DockingPaneConverter logInstance;
		#endregion
		#region reservations
		protected internal static readonly DockingPaneConverter reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneDictionary
	{
		#region reservations
		protected internal static readonly DockingPaneDictionary reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneEventArgs
	{
		#region reservations
		internal static readonly DockingPaneEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneHelper
	{
		#region reservations
		internal static readonly DockingPaneHelper reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneLoader
	{
		#region reservations
		internal static readonly DockingPaneLoader reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneResolver
	{
		#region reservations
		protected internal static readonly DockingPaneResolver reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneSerializer
	{
		#region reservations
		internal static readonly DockingPaneSerializer reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneService
	{
		#region reservations
		internal static readonly DockingPaneService reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneSettings
	{
		#region reservations
		internal static readonly DockingPaneSettings reasonDisposed;
		#endregion
	}
	
	internal sealed class DockingPaneSite
	{
		/// <summary>
		/// Formats b with the arguments in c under the culture rules of provider a, so with
		/// CultureInfo.InvariantCulture, ("{0:N1}", {1234.5}) gives "1,234.5". A null b throws
		/// ArgumentNullException, and a placeholder index at or beyond c.Length throws
		/// FormatException. A null a falls back to the current culture.
		/// </summary>
		internal static string LoadAssistant(System.IFormatProvider a, string b, object[] c) => string.Format(a, b, c);
		#region reservations
		internal static readonly DockingPaneSite reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneStream
	{
		#region reservations
		internal static readonly DockingPaneStream reasonDisposed;
		#endregion
	}

	internal sealed class DockingPaneTable
	{
		#region reservations
		protected internal static readonly DockingPaneTable reasonDisposed;
		#endregion
    }
	
	internal sealed class DomainAttribute
	{
		#region reservations
		internal static readonly DomainAttribute reasonDisposed;
		#endregion
	}

	internal sealed class DomainCollection
	{
		#region reservations
		protected internal static readonly DomainCollection reasonDisposed;
		#endregion
	}
	internal sealed class DomainFactory
	{
		/// <summary>
		/// Reads a.OutboxFolderId and returns it unchanged, null included; a null a throws
		/// NullReferenceException.
		/// </summary>
		internal static string AddView(Objects.StoreClass a) => a.OutboxFolderId;
		#region reservations
		protected internal static readonly DomainFactory reasonDisposed;
		#endregion
	}

	internal sealed class DomainHelper
	{
		#region reservations
		internal static readonly DomainHelper reasonDisposed;
		#endregion
	}

	internal sealed class DomainLayout
	{
		#region reservations
		internal static readonly DomainLayout reasonDisposed;
		#endregion
	}

	internal sealed class DomainOptions
	{
		#region references
		internal static readonly DomainOptions logInstance;
		#endregion
		#region reservations
		protected internal static readonly DomainOptions reasonDisposed;
		#endregion
	}

	internal sealed class DomainProvider
	{
		#region reservations
		protected internal static readonly DomainProvider reasonDisposed;
		#endregion
	}

	internal sealed class DomainService
	{
		/// <summary>
		/// Returns the tail of a starting at index b, so ("Re: Hello", 4) gives "Hello". A b equal
		/// to a.Length yields "". A negative b or one past the end throws
		/// ArgumentOutOfRangeException, and a null a throws NullReferenceException.
		/// </summary>
		internal static string AddView(string a, int b) => a.Substring(b);
		#region reservations
		protected internal static readonly DomainService reasonDisposed;
		#endregion
	}

	internal sealed class DomainSet
	{
		#region reservations
		protected internal static readonly DomainSet reasonDisposed;
		#endregion
	}

	internal sealed class DomainSettings
	{
		#region reservations
		protected internal static readonly DomainSettings reasonDisposed;
		#endregion
	}

	internal sealed class DomainSite
	{
		#region reservations
		internal static readonly DomainSite reasonDisposed;
		#endregion
	}

	internal sealed class DomainStack
	{
		#region reservations
		internal static readonly DomainStack reasonDisposed;
		#endregion
	}

	internal sealed class DomainType
	{
		#region reservations
		internal static readonly DomainType reasonDisposed;
		#endregion
	}

	internal sealed class DriveAttribute
	{
		#region reservations
		internal static readonly DriveAttribute reasonDisposed;
		#endregion
	}

	internal sealed class DriveCollection
	{
		/// <summary>
		/// Returns a.EntryId from the FolderClass as is; a null folder throws
		/// NullReferenceException.
		/// </summary>
		internal static string AddView(Objects.FolderClass a) => a.EntryId;
		#region references
		internal static readonly DriveCollection logInstance;
		#endregion
		#region reservations
		protected internal static readonly DriveCollection reasonDisposed;
		#endregion
	}

	internal sealed class DriveEditor
	{
		#region reservations
		internal static readonly DriveEditor reasonDisposed;
		#endregion
	}

	internal sealed class DriveEventArgs
	{
		#region reservations
		internal static readonly DriveEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class DriveFactory
	{
		#region reservations
		protected internal static readonly DriveFactory reasonDisposed;
		#endregion
	}

	internal sealed class DriveList
	{
		#region reservations
		internal static readonly DriveList reasonDisposed;
		#endregion
	}

	internal sealed class DriveLoader
	{
		#region references
		internal static readonly DriveLoader logInstance;
		#endregion
		#region reservations
		protected internal static readonly DriveLoader reasonDisposed;
		#endregion
	}

	internal sealed class DriveManager
	{
		#region reservations
		protected internal static readonly DriveManager reasonDisposed;
		#endregion
	}

	internal sealed class DriveScope
	{
		#region reservations
		protected internal static readonly DriveScope reasonDisposed;
		#endregion
	}

	internal sealed class DriveSerializer
	{
		#region reservations
		internal static readonly DriveSerializer reasonDisposed;
		#endregion
	}

	internal sealed class DriveService
	{
		#region reservations
		internal static readonly DriveService reasonDisposed;
		#endregion
	}

	internal sealed class DriveSet
	{
		#region reservations
		internal static readonly DriveSet reasonDisposed;
		#endregion
	}

	internal sealed class DriveTable
	{
		#region reservations
		internal static readonly DriveTable reasonDisposed;
		#endregion
	}

	internal sealed class EditorDesigner
	{
		#region reservations
		protected internal static readonly EditorDesigner reasonDisposed;
		#endregion
	}

	internal sealed class EditorDictionary
	{
		#region reservations
		protected internal static readonly EditorDictionary reasonDisposed;
		#endregion
	}
	
	internal sealed class EditorEventArgs
	{
		#region references
		internal static readonly EditorEventArgs logInstance;
		#endregion
		#region reservations
		protected internal static readonly EditorEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class EditorInvoker
	{
		#region reservations
		internal static readonly EditorInvoker reasonDisposed;
		#endregion
	}

	internal sealed class EditorLayout
	{
		#region reservations
		internal static readonly EditorLayout reasonDisposed;
		#endregion
	}

	internal sealed class EditorManager
	{
		#region reservations
		internal static readonly EditorManager reasonDisposed;
		#endregion
	}

	internal sealed class EditorOptions
	{
		#region reservations
		internal static readonly EditorOptions reasonDisposed;
		#endregion
	}

	internal sealed class EditorResolver
	{
		#region reservations
		internal static readonly EditorResolver reasonDisposed;
		#endregion
	}
	
	internal sealed class EditorScope
	{
		#region reservations
		protected internal static readonly EditorScope reasonDisposed;
		#endregion
	}
	internal sealed class EditorService
	{
		#region reservations
		protected internal static readonly EditorService reasonDisposed;
		#endregion
	}

	internal sealed class EditorSettings
	{
		#region reservations
		internal static readonly EditorSettings reasonDisposed;
		#endregion
	}

	internal sealed class EditorSite
	{
		#region reservations
		protected internal static readonly EditorSite reasonDisposed;
		#endregion
	}

	internal sealed class EditorTree
	{
		#region reservations
		internal static readonly EditorTree reasonDisposed;
		#endregion
	}

	internal sealed class EditorType
	{
		#region reservations
		internal static readonly EditorType reasonDisposed;
		#endregion
	}

	internal sealed class EmulatorAttribute
	{
		#region reservations
		internal static readonly EmulatorAttribute reasonDisposed;
		#endregion
	}
	
	internal sealed class EmulatorContext
	{
		#region references
		internal static readonly EmulatorContext logInstance;
		#endregion
		#region reservations
		protected internal static readonly EmulatorContext reasonDisposed;
		#endregion
	}

	internal sealed class EmulatorConverter
	{
		#region reservations
		protected internal static readonly EmulatorConverter reasonDisposed;
		#endregion
	}
	internal sealed class EmulatorHelper
	{
		#region reservations
		protected internal static readonly EmulatorHelper reasonDisposed;
		#endregion
	}

	internal sealed class EmulatorInfo
	{
		#region reservations
		protected internal static readonly EmulatorInfo reasonDisposed;
		#endregion
	}
	internal sealed class EmulatorLayout
	{
		#region reservations
		internal static readonly EmulatorLayout reasonDisposed;
		#endregion
	}
    internal sealed class EmulatorList
    {
        #region reservations
        protected internal static readonly EmulatorList reasonDisposed;
        #endregion
    }

	internal sealed class EmulatorLoader
	{
		#region reservations
		internal static readonly EmulatorLoader reasonDisposed;
		#endregion
	}
	internal sealed class EmulatorOptions
	{
		#region reservations
		internal static readonly EmulatorOptions reasonDisposed;
		#endregion
	}

	internal sealed class EmulatorProvider
	{
		/// <summary>
		/// Assigns b to a.IsSelected and nothing else, following the same single-setter pattern as
		/// ControlDictionary.AddView and LineSet.AddView.
		/// </summary>
		internal static void AddView(Objects.StoreClass a, bool b) => a.IsSelected = b;
		#region reservations
		protected internal static readonly EmulatorProvider reasonDisposed;
		#endregion
	}

	internal sealed class EmulatorQueue
	{
		#region reservations
		protected internal static readonly EmulatorQueue reasonDisposed;
		#endregion
	}
	internal sealed class EmulatorResolver
	{
		#region references
		internal static readonly EmulatorResolver logInstance;
		#endregion
		#region reservations
		protected internal static readonly EmulatorResolver reasonDisposed;
		#endregion
	}

	internal sealed class EmulatorService
	{
		#region references
		internal static readonly EmulatorService logInstance;
		#endregion
		#region reservations
		protected internal static readonly EmulatorService reasonDisposed;
		#endregion
	}

	internal sealed class EmulatorSite
	{
		#region references
		internal static readonly EmulatorSite logInstance;
		#endregion
		#region reservations
		protected internal static readonly EmulatorSite reasonDisposed;
		#endregion
    }
	internal sealed class EmulatorToken
	{
		#region reservations
		internal static readonly EmulatorToken reasonDisposed;
		#endregion
	}

	internal sealed class EmulatorTree
	{
		#region reservations
		protected internal static readonly EmulatorTree reasonDisposed;
		#endregion
    }
    internal sealed class FileTree
    {
        #region reservations
        internal static readonly FileTree reasonDisposed;
        #endregion
    }
    internal sealed class FileContext
    {
        #region reservations
        protected internal static readonly FileContext reasonDisposed;
        #endregion
    }
    internal sealed class FileConverter
    {
        #region reservations
        protected internal static readonly FileConverter reasonDisposed;
        #endregion
    }

	internal sealed class FileDesigner
	{
		#region reservations
		internal static readonly FileDesigner reasonDisposed;
		#endregion
	}
	
	internal sealed class FileHelper
	{
		#region references
		internal static readonly FileHelper logInstance;
		#endregion
		#region reservations
		protected internal static readonly FileHelper reasonDisposed;
		#endregion
    }

	internal sealed class FileInvoker
	{
		#region reservations
		internal static readonly FileInvoker reasonDisposed;
		#endregion
	}

	internal sealed class FileLoader
	{
		#region reservations
		protected internal static readonly FileLoader reasonDisposed;
		#endregion
	}

	internal sealed class FileQueue
	{
		/// <summary>
		/// Formats a with the single argument b under the current culture, so ("{0} items", 3)
		/// gives "3 items". Because b is typed object, an array passed in counts as one argument,
		/// so a template using {1} throws FormatException.
		/// </summary>
		internal static string AddView(string a, object b) => string.Format(a, b);
		#region reservations
		internal static readonly FileQueue reasonDisposed;
		#endregion
	}

	internal sealed class FileScope
	{
		#region reservations
		internal static readonly FileScope reasonDisposed;
		#endregion
	}

	internal sealed class FileSerializer
	{
		#region reservations
		internal static readonly FileSerializer reasonDisposed;
		#endregion
	}

	internal sealed class FileSet
	{
		#region reservations
		internal static readonly FileSet reasonDisposed;
		#endregion
	}
	
	internal sealed class FileSite
	{
		#region reservations
		protected internal static readonly FileSite reasonDisposed;
		#endregion
    }
	internal sealed class FileToken
	{
		#region reservations
		internal static readonly FileToken reasonDisposed;
		#endregion
    }

    internal sealed class FormAttribute
    {
        #region reservations
        internal static readonly FormAttribute reasonDisposed;
        #endregion
    }
    internal sealed class FormCollection
    {
        #region reservations
        /// <summary>
        /// Writable static PropertyInfo, null until some code assigns it. Unlike the readonly
        /// fields here it can be replaced at any time, so copy it to a local before using it more
        /// than once.
        /// </summary>
        internal static PropertyInfo reasonDisposed;
        #endregion
    }

	internal sealed class FormDictionary
	{
		#region reservations
		internal static readonly FormDictionary reasonDisposed;
		#endregion
	}

	internal sealed class FormEditor
	{
		#region reservations
		internal static readonly FormEditor reasonDisposed;
		#endregion
	}

	internal sealed class FormFactory
	{
		#region reservations
		internal static readonly FormFactory reasonDisposed;
		#endregion
	}

    internal sealed class FormHelper
	{
		#region references
		internal static readonly FormHelper logInstance;
		#endregion
		#region reservations
		protected internal static readonly FormHelper reasonDisposed;
		#endregion
    }
	internal sealed class FormInfo
	{
		#region reservations
		protected internal static readonly FormInfo reasonDisposed;
		#endregion
	}


	internal sealed class FormOptions
	{
		#region reservations
		protected internal static readonly FormOptions reasonDisposed;
		#endregion
	}

	internal sealed class FormScope
	{
		#region reservations
		protected internal static readonly FormScope reasonDisposed;
		#endregion
    }
    internal sealed class FormSet
    {
        #region reservations
        protected internal static readonly FormSet reasonDisposed;
        #endregion
    }
    internal sealed class FormTable
    {
        #region reservations
        internal static readonly FormTable reasonDisposed;
        #endregion
    }
    internal sealed class FormTree
    {
        #region reservations
        protected internal static readonly FormTree reasonDisposed;
        #endregion
    }

    internal sealed class FunctionCollection
    {
        #region reservations
        protected internal static readonly FunctionCollection reasonDisposed;
        #endregion
    }
    internal sealed class FunctionConverter
    {
        /// <summary>
        /// True only for null and "". A string of spaces such as " " returns false here but true
        /// from DeploymentHelper.AddView, so the two are not interchangeable.
        /// </summary>
        internal static bool AddView(string a) => string.IsNullOrEmpty(a);
        #region reservations
        internal static readonly FunctionConverter reasonDisposed;
        #endregion
    }

	internal sealed class FunctionDesigner
	{
		#region references
		internal static readonly FunctionDesigner logInstance;
		#endregion
		#region reservations
		protected internal static readonly FunctionDesigner reasonDisposed;
		#endregion
	}

	internal sealed class FunctionDictionary
	{
		#region reservations
		internal static readonly FunctionDictionary reasonDisposed;
		#endregion
	}

	internal sealed class FunctionEditor
	{
		#region reservations
		protected internal static readonly FunctionEditor reasonDisposed;
		#endregion
	}
	
	internal sealed class FunctionEventArgs
	{
		#region reservations
		internal static readonly FunctionEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class FunctionFactory
	{
		/// <summary>
		/// Returns an AutoCompleteLoadStrategy, not a count: it hands a to
		/// ParseAutoCompleteLoadType on TalvaFenViewModel.Instance, so this class depends on that
		/// view-model instance existing when the call is made.
		/// </summary>
		internal static AutoCompleteLoadStrategy ToAutocompleteItemsCount(string a) => TalvaFen.View.ViewModel.TalvaFenViewModel.Instance.ParseAutoCompleteLoadType(a);
		#region reservations
		protected internal static readonly FunctionFactory reasonDisposed;
		#endregion
	}

	internal sealed class FunctionLayout
	{
		#region reservations
		internal static readonly FunctionLayout reasonDisposed;
		#endregion
	}

	internal sealed class FunctionList
	{
		#region reservations
		internal static readonly FunctionList reasonDisposed;
		#endregion
	}

	internal sealed class FunctionLoader
	{
		#region reservations
		internal static readonly FunctionLoader reasonDisposed;
		#endregion
	}

	internal sealed class FunctionSettings
	{
		#region reservations
		protected internal static readonly FunctionSettings reasonDisposed;
		#endregion
	}

	internal sealed class FunctionSite
	{
		#region reservations
		protected internal static readonly FunctionSite reasonDisposed;
		#endregion
	}

	internal sealed class FunctionStack
	{
		#region reservations
		internal static readonly FunctionStack reasonDisposed;
		#endregion
	}

	internal sealed class FunctionStream
	{
		#region reservations
		internal static readonly FunctionStream reasonDisposed;
		#endregion
	}

	internal sealed class FunctionTable
	{
		#region reservations
		internal static readonly FunctionTable reasonDisposed;
		#endregion
	}

	internal sealed class FunctionTree
	{
		#region reservations
		protected internal static readonly FunctionTree reasonDisposed;
		#endregion
	}


	internal sealed class GroupContext
	{
		#region reservations
		internal static readonly GroupContext reasonDisposed;
		#endregion
	}

	internal sealed class GroupHelper
	{
		/// <summary>
		/// Same body as FileQueue.AddView: string.Format with one object argument under the current
		/// culture, so ("{0}", null) gives "" and ("{0:D3}", 7) gives "007".
		/// </summary>
		internal static string AddView(string a, object b) => string.Format(a, b);
		#region reservations
		internal static readonly GroupHelper reasonDisposed;
		#endregion
	}

	internal sealed class GroupInfo
	{
		#region reservations
		internal static readonly GroupInfo reasonDisposed;
		#endregion
	}

	internal sealed class GroupList
	{
		#region reservations
		protected internal static readonly GroupList reasonDisposed;
		#endregion
	}
	
	internal sealed class GroupManager
	{
		#region references
		internal static readonly GroupManager logInstance;
		#endregion
		#region reservations
		protected internal static readonly GroupManager reasonDisposed;
		#endregion
	}
	
	internal sealed class GroupProvider
	{
		/// <summary>
		/// Calls a.Subscribe() and returns. This method keeps no record, so calling it twice calls
		/// Subscribe twice, and whether that subscribes twice is up to StoreClass.
		/// </summary>
		internal static void AddView(Objects.StoreClass a) => a.Subscribe();
		#region reservations
		internal static readonly GroupProvider reasonDisposed;
		#endregion
	}

	internal sealed class GroupQueue
	{
		#region reservations
		internal static readonly GroupQueue reasonDisposed;
		#endregion
	}

	internal sealed class GroupSerializer
	{
		#region references
		internal static readonly GroupSerializer logInstance;
		#endregion
		#region reservations
		protected internal static readonly GroupSerializer reasonDisposed;
		#endregion
	}

	internal sealed class GroupSet
	{
		#region reservations
		protected internal static readonly GroupSet reasonDisposed;
		#endregion
	}

	internal sealed class GroupTable
	{
		#region reservations
		internal static readonly GroupTable reasonDisposed;
		#endregion
	}

	internal sealed class GroupType
	{
		#region references
		internal static readonly GroupType logInstance;
		#endregion
		#region reservations
		protected internal static readonly GroupType reasonDisposed;
		#endregion
	}

    internal sealed class IconEditor
    {
        #region reservations
        internal static readonly IconEditor reasonDisposed;
        #endregion
    }

	internal sealed class IconFactory
	{
		/// <summary>
		/// Strips leading and trailing white space: "  report.pdf " becomes "report.pdf" while
		/// inner spaces stay. A null a throws NullReferenceException.
		/// </summary>
		internal static string AddView(string a) => a.Trim();
		#region reservations
		protected internal static readonly IconFactory reasonDisposed;
		#endregion
	}
    internal sealed class IconHelper
	{
		#region reservations
		internal static readonly IconHelper reasonDisposed;
		#endregion
	}

	internal sealed class IconLayout
	{
		#region references
		internal static readonly IconLayout logInstance;
		#endregion
		#region reservations
		protected internal static readonly IconLayout reasonDisposed;
		#endregion
    }
	internal sealed class IconList
	{
		#region reservations
		protected internal static readonly IconList reasonDisposed;
		#endregion
	}

    internal sealed class IconManager
    {
        #region reservations
        internal static readonly IconManager reasonDisposed;
        #endregion
    }
    internal sealed class IconOptions
    {
        #region reservations
        internal static readonly IconOptions reasonDisposed;
        #endregion
    }

    internal sealed class IconProvider
    {
        #region reservations
        internal static readonly IconProvider reasonDisposed;
        #endregion
    }
    internal sealed class IconSerializer
    {
        #region reservations
        internal static readonly IconSerializer reasonDisposed;
        #endregion
    }
    internal sealed class IconService
    {
        #region reservations
        internal static readonly IconService reasonDisposed;
        #endregion
    }
	internal sealed class IconSite
	{
		#region reservations
		internal static readonly IconSite reasonDisposed;
		#endregion
    }
	internal sealed class IconTree
	{
		#region reservations
		protected internal static readonly IconTree reasonDisposed;
		#endregion
    }

    internal sealed class ImageCollection
    {
        #region reservations
        protected internal static readonly ImageCollection reasonDisposed;
        #endregion
    }

	internal sealed class ImageContext
	{
		#region reservations
		internal static readonly ImageContext reasonDisposed;
		#endregion
	}

	internal sealed class ImageConverter
	{
		/// <summary>
		/// Returns a.StoreKind as an int with no mapping or range check.
		/// </summary>
		internal static int AddView(Objects.StoreClass a) => a.StoreKind;
		#region reservations
		internal static readonly ImageConverter reasonDisposed;
		#endregion
	}

	internal sealed class ImageEditor
	{
		#region reservations
		internal static readonly ImageEditor reasonDisposed;
		#endregion
	}

	internal sealed class ImageEventArgs
	{
		#region reservations
		internal static readonly ImageEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class ImageHelper
	{
		#region reservations
		internal static readonly ImageHelper reasonDisposed;
		#endregion
	}

	internal sealed class ImageInvoker
	{
		#region reservations
		internal static readonly ImageInvoker reasonDisposed;
		#endregion
	}

    internal sealed class ImageList
    {
        #region reservations
        internal static readonly ImageList reasonDisposed;
        #endregion
    }

    internal sealed class ImageService
    {
        #region reservations
        internal static readonly ImageService reasonDisposed;
        #endregion
    }
    internal sealed class ImageSet
    {
        #region reservations
        protected internal static readonly ImageSet reasonDisposed;
        #endregion
    }
	internal sealed class ImageTable
	{
		#region reservations
		internal static readonly ImageTable reasonDisposed;
		#endregion
	}
	internal sealed class ImageTree
	{
		#region reservations
		internal static readonly ImageTree reasonDisposed;
		#endregion
    }

	internal sealed class LineAttribute
	{
		#region reservations
		internal static readonly LineAttribute reasonDisposed;
		#endregion
	}
	
	internal sealed class LineFactory
	{
		#region reservations
		protected internal static readonly LineFactory reasonDisposed;
		#endregion
	}

	internal sealed class LineInfo
	{
		#region reservations
		protected internal static readonly LineInfo reasonDisposed;
		#endregion
	}

	internal sealed class LineList
	{
		#region reservations
		internal static readonly LineList reasonDisposed;
		#endregion
	}

	internal sealed class LineLoader
	{
		#region reservations
		protected internal static readonly LineLoader reasonDisposed;
		#endregion
	}

	internal sealed class LineManager
	{
		#region reservations
		internal static readonly LineManager reasonDisposed;
		#endregion
	}

	internal sealed class LineOptions
	{
		#region reservations
		protected internal static readonly LineOptions reasonDisposed;
		#endregion
	}

	internal sealed class LineScope
	{
		#region reservations
		internal static readonly LineScope reasonDisposed;
		#endregion
	}

	internal sealed class LineSerializer
	{
		#region reservations
		internal static readonly LineSerializer reasonDisposed;
		#endregion
	}

	internal sealed class LineSet
	{
		/// <summary>
		/// Overwrites a.StoreID with b, null included. Because it only assigns, any check on the id
		/// has to happen before the call or inside StoreClass's setter.
		/// </summary>
		internal static void AddView(Objects.StoreClass a, string b) => a.StoreID = b;
		#region reservations
		protected internal static readonly LineSet reasonDisposed;
		#endregion
	}

	internal sealed class LineSettings
	{
		#region reservations
		protected internal static readonly LineSettings reasonDisposed;
		#endregion
	}

	internal sealed class LineStream
	{
		#region reservations
		protected internal static readonly LineStream reasonDisposed;
		#endregion
	}

	internal sealed class LineTable
	{
		#region reservations
		protected internal static readonly LineTable reasonDisposed;
		#endregion
	}

	internal sealed class MemoryAttribute
	{
		#region reservations
		internal static readonly MemoryAttribute reasonDisposed;
		#endregion
	}

	internal sealed class MemoryEventArgs
	{
		#region reservations
		internal static readonly MemoryEventArgs reasonDisposed;
		#endregion
	}

	internal sealed class MemoryFactory
	{
		#region reservations
		internal static readonly MemoryFactory reasonDisposed;
		#endregion
	}

	internal sealed class MemoryHelper
	{
		#region reservations
		protected internal static readonly MemoryHelper reasonDisposed;
		#endregion
	}

	internal sealed class MemoryInfo
	{
		#region reservations
		internal static readonly MemoryInfo reasonDisposed;
		#endregion
	}


	internal sealed class MemoryList
	{
		#region reservations
		internal static readonly MemoryList reasonDisposed;
		#endregion
	}

	internal sealed class MemoryLoader
	{
		#region reservations
		internal static readonly MemoryLoader reasonDisposed;
		#endregion
	}

	internal sealed class MemoryOptions
	{
		#region reservations
		/// <summary>
		/// Writable static of type object, null at start. Readers must cast whatever is stored back
		/// to its real type, and one value is shared process-wide.
		/// </summary>
		internal static object reasonDisposed;
		#endregion
	}

	internal sealed class MemoryQueue
	{
		#region reservations
		internal static readonly MemoryQueue reasonDisposed;
		#endregion
	}

	internal sealed class MemorySettings
	{
		#region reservations
		internal static readonly MemorySettings reasonDisposed;
		#endregion
	}

	internal sealed class MemoryStack
	{
		#region references
		protected internal static readonly MemoryStack logInstance;
		#endregion
		#region reservations
		internal static readonly MemoryStack reasonDisposed;
		#endregion
    }

    internal sealed class MemoryTree
    {
        #region reservations
        protected internal static readonly MemoryTree reasonDisposed;
        #endregion
    }
	#endregion
    #region types
    /// <summary>
    /// Returns bool. If several handlers are combined into one delegate, invoking it runs each in
    /// turn but returns only the last handler's result, so a false from an earlier handler is lost.
    /// </summary>
    public delegate bool LivePictureCallback(string pluginId, string email, string provider, string picturePath);
    /// <summary>
    /// Same shape as LivePictureCallback but with six strings: pluginId, email, name, designation,
    /// company and url, in that positional order, so handlers that bind by position must keep it.
    /// Its bool result follows the same last-handler rule when handlers are combined.
    /// </summary>
    public delegate bool LivePersonInfoCallback(string pluginId, string email, string name, string designation, string company, string url);
    #endregion
}
