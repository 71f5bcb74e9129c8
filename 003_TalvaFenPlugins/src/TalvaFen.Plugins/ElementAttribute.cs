/*
 * Holds a long run of sealed classes that carry no instance state and are never constructed here;
 * each has a static field set to null, and some add one static AddView method that hands its
 * arguments straight to a single library or project call and returns that call's result. Control
 * enters through AddView, runs the wrapped call once with the arguments in their given order, and
 * returns; exceptions from the wrapped call are not caught. The only shared state is the static
 * fields, most readonly and so fixed at null, while a few typed ones are writable from anywhere in
 * the assembly. The web-request wrappers follow the .NET Begin/End asynchronous pattern, so a
 * Begin call made through one class must be finished by the matching End call on the same object
 * with the returned IAsyncResult.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Web;

using Newtonsoft.Json;

using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;

namespace TalvaFen.Plugins
{
  sealed class EditorSerializerAddinManager
  {
    /// <summary>
    /// Readonly, set to null, and the class has no static constructor, so the field holds null for
    /// the lifetime of the program; the same holds for every readonly reasonDisposed and
    /// logInstance field below.
    /// </summary>
    internal static readonly EditorSerializerAddinManager reasonDisposed = null;
  }
  
  sealed class EditorSetAddinManager
  {
    internal static readonly EditorSetAddinManager reasonDisposed = null;
    /// <summary>
    /// Taking the nullable by ref reads the caller's own variable without copying it; the result is
    /// true only when a value is present, so both true and false give true and only null gives
    /// false.
    /// </summary>
    internal static bool AddView(ref bool? e) => e.HasValue;
  }
  
  sealed class EditorTableAddinManager
  {
    internal static readonly EditorTableAddinManager reasonDisposed = null;
  }
  
  sealed class EditorTokenAddinManager
  {
    internal static readonly EditorTokenAddinManager reasonDisposed = null;
    /// <summary>
    /// Compares by UTF-16 code unit, not by culture, and returns a negative, zero or positive int.
    /// For example, "B" against "a" is negative because 'B' is 66 and 'a' is 97, and null sorts
    /// before any string while two nulls compare equal.
    /// </summary>
    internal static int AddView(string e, string f) => string.CompareOrdinal(e, f);
  }

  sealed class EmulatorDesignerAddinManager
  {
    internal static readonly EmulatorDesignerAddinManager reasonDisposed = null;
    /// <summary>
    /// Loads the XAML resource at the given URI into the existing object e instead of creating a
    /// new one, so e has to match the root type that the markup declares or WPF throws.
    /// </summary>
    internal static void AddView(object e, System.Uri f) => System.Windows.Application.LoadComponent(e, f);
  }
  
  sealed class EmulatorDictionaryAddinManager
  {
    /// <summary>
    /// On a sealed class, protected internal grants no more than internal because no type can
    /// derive from it; the same applies to every protected internal field in this file.
    /// </summary>
    protected internal static readonly EmulatorDictionaryAddinManager reasonDisposed = null;
  }

  sealed class EmulatorFactoryAddinManager
  {
    protected internal static readonly EmulatorFactoryAddinManager reasonDisposed = null;
    /// <summary>
    /// Assigns the int f to the browser's Height property; no bounds check is made here, so any
    /// limits come from the property itself.
    /// </summary>
    internal static void AddView(TalvaFen.PluginCore.Transport.OAuth.AuthBrowser e, int f) => e.Height = f;
  }
  
  sealed class EmulatorInvokerAddinManager
  {
    protected internal static readonly EmulatorInvokerAddinManager reasonDisposed = null;
  }
  
  sealed class EmulatorScopeAddinManager
  {
    internal static readonly EmulatorScopeAddinManager reasonDisposed = null;
  }
  
  sealed class EmulatorSerializerAddinManager
  {
    protected internal static readonly EmulatorSerializerAddinManager reasonDisposed = null;
  }
  
  sealed class EmulatorSettingsAddinManager
  {
    protected internal static readonly EmulatorSettingsAddinManager reasonDisposed = null;
  }
  
  sealed class EmulatorStreamAddinManager
  {
    protected internal static readonly EmulatorStreamAddinManager reasonDisposed = null;
    /// <summary>
    /// WebHeaderCollection.Add appends to a header that already exists instead of replacing it, so
    /// adding the same name twice gives one header holding both values; restricted header names
    /// throw ArgumentException.
    /// </summary>
    internal static void AddView(System.Net.WebHeaderCollection e, string f, string g) => e.Add(f, g);
  }
  
  sealed class EmulatorTableAddinManager
  {
    internal static readonly EmulatorTableAddinManager reasonDisposed = null;
    /// <summary>
    /// Joins all elements with no separator, treating null elements as empty: {"a", null, "b"}
    /// gives "ab". A null array throws ArgumentNullException.
    /// </summary>
    internal static string AddView(string[] e) => string.Concat(e);
  }
  
  sealed class EmulatorTypeAddinManager
  {
    protected internal static readonly EmulatorTypeAddinManager reasonDisposed = null;
  }

  sealed class FileFactoryAddinManager
  {
    protected internal static readonly FileFactoryAddinManager reasonDisposed = null;
    /// <summary>
    /// Second readonly null field on this class, next to reasonDisposed; both keep the type of
    /// their declaring class.
    /// </summary>
    internal static readonly FileFactoryAddinManager logInstance = null;
  }
  
  sealed class FileInfoAddinManager
  {
    protected internal static readonly FileInfoAddinManager reasonDisposed = null;
  }
  
  sealed class FileLayoutAddinManager
  {
    protected internal static readonly FileLayoutAddinManager reasonDisposed = null;
  }
  
  sealed class FileListAddinManager
  {
    internal static readonly FileListAddinManager reasonDisposed = null;
  }
  
  sealed class FileOptionsAddinManager
  {
    internal static readonly FileOptionsAddinManager reasonDisposed = null;
  }
  
  sealed class FileServiceAddinManager
  {
    internal static readonly FileServiceAddinManager reasonDisposed = null;
  }
  
  sealed class FileStreamAddinManager
  {
    protected internal static readonly FileStreamAddinManager reasonDisposed = null;
  }
  
  sealed class FileTableAddinManager
  {
    internal static readonly FileTableAddinManager reasonDisposed = null;
  }
  
  sealed class FileTreeAddinManager
  {
    protected internal static readonly FileTreeAddinManager reasonDisposed = null;
  }
  
  sealed class FormInvokerAddinManager
  {
    protected internal static readonly FormInvokerAddinManager reasonDisposed = null;
  }

  sealed class FormLayoutAddinManager
  {
    protected internal static readonly FormLayoutAddinManager reasonDisposed = null;
  }
  
  sealed class FormProviderAddinManager
  {
    internal static readonly FormProviderAddinManager reasonDisposed = null;
  }
  
  sealed class FormResolverAddinManager
  {
    internal static readonly FormResolverAddinManager reasonDisposed = null;
    /// <summary>
    /// Passes the transport, the string f and the list of query parameters to
    /// WriteMultiPartFormData unchanged and returns whatever stream it gives back; the stream is
    /// not disposed here, so the caller decides when to close it.
    /// </summary>
    internal static System.IO.Stream AddView(TalvaFen.PluginCore.Transport.Transport e, string f, System.Collections.Generic.List<TalvaFen.PluginCore.Transport.Transport.QueryParameter> g) => e.WriteMultiPartFormData(f, g);
  }

  sealed class FormSettingsAddinManager
  {
    internal static readonly FormSettingsAddinManager reasonDisposed = null;
  }

  sealed class FormSiteAddinManager
  {
    internal static readonly FormSiteAddinManager reasonDisposed = null;
  }

  sealed class FunctionContextAddinManager
  {
    internal static readonly FunctionContextAddinManager reasonDisposed = null;
  }

  sealed class FunctionHelperAddinManager
  {
    internal static readonly FunctionHelperAddinManager reasonDisposed = null;
  }

  sealed class FunctionResolverAddinManager
  {
    internal static readonly FunctionResolverAddinManager reasonDisposed = null;
    /// <summary>
    /// Creates a raw deflate stream around e with no zlib or gzip header. CompressionMode.Compress
    /// makes writes compress into e, and Decompress makes reads inflate from e. Without the
    /// leaveOpen argument, disposing the returned stream also disposes e.
    /// </summary>
    internal static System.IO.Compression.DeflateStream AddView(System.IO.Stream e, System.IO.Compression.CompressionMode f) => new System.IO.Compression.DeflateStream(e, f);
  }

  sealed class FunctionScopeAddinManager
  {
    protected internal static readonly FunctionScopeAddinManager reasonDisposed = null;
  }

  sealed class FunctionSerializerAddinManager
  {
    protected internal static readonly FunctionSerializerAddinManager reasonDisposed = null;
  }

  sealed class FunctionSetAddinManager
  {
    internal static readonly FunctionSetAddinManager reasonDisposed = null;
  }

  sealed class FunctionTokenAddinManager
  {
    protected internal static readonly FunctionTokenAddinManager reasonDisposed = null;
    /// <summary>
    /// Counterpart of the Height setter in EmulatorFactoryAddinManager; assigns f to the browser's
    /// Width.
    /// </summary>
    internal static void AddView(TalvaFen.PluginCore.Transport.OAuth.AuthBrowser e, int f) => e.Width = f;
  }

  sealed class GroupAttributeAddinManager
  {
    protected internal static readonly GroupAttributeAddinManager reasonDisposed = null;
    /// <summary>
    /// The wrapper takes the three strings by ref but passes them as out, so GetMainLicense must
    /// assign all three; whatever the caller's variables held before is overwritten whatever bool
    /// the call returns.
    /// </summary>
    internal static bool AddView(TalvaFen.Data.Objects.Interfaces.ILiveController e, ref string f, ref string g, ref string h) => e.GetMainLicense(out f, out g, out h);
  }

  sealed class GroupCollectionAddinManager
  {
    protected internal static readonly GroupCollectionAddinManager reasonDisposed = null;
  }

  sealed class GroupDesignerAddinManager
  {
    protected internal static readonly GroupDesignerAddinManager reasonDisposed = null;
  }

  sealed class GroupDictionaryAddinManager
  {
    /// <summary>
    /// Unlike most fields here this one is writable and typed as CultureInfo, so code in the
    /// assembly can store a culture in it; until it does, anything reading it gets null.
    /// </summary>
    internal static CultureInfo reasonDisposed = null;
  }

  sealed class GroupEditorAddinManager
  {
    internal static readonly GroupEditorAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the shared UTF-8 Encoding instance. Its preamble is the byte order mark, but
    /// GetBytes, as wrapped in PathTreeAddinManager, never adds that mark to its output.
    /// </summary>
    internal static System.Text.Encoding AddView() => System.Text.Encoding.UTF8;
  }

  sealed class GroupEventArgsAddinManager
  {
    internal static readonly GroupEventArgsAddinManager reasonDisposed = null;
  }

  sealed class GroupFactoryAddinManager
  {
    protected internal static readonly GroupFactoryAddinManager reasonDisposed = null;
  }

  sealed class GroupOptionsAddinManager
  {
    /// <summary>
    /// Writable static of type PermissionsV1, starting as null; any value stored in it is shared by
    /// every reader in the assembly.
    /// </summary>
    internal static PermissionsV1 reasonDisposed = null;
  }

  sealed class GroupServiceAddinManager
  {
    internal static readonly GroupServiceAddinManager reasonDisposed = null;
    /// <summary>
    /// Starts a process from a file name or document path; the call can return null when no new
    /// process is started, so a caller must check before using the returned Process.
    /// </summary>
    internal static System.Diagnostics.Process AddView(string e) => System.Diagnostics.Process.Start(e);
  }

  sealed class GroupSettingsAddinManager
  {
    internal static readonly GroupSettingsAddinManager reasonDisposed = null;
    /// <summary>
    /// The pair is passed by ref, so the struct is not copied; only its Value, the TransportData,
    /// is returned and the IAsyncResult key is ignored.
    /// </summary>
    internal static TalvaFen.PluginCore.Transport.TransportData AddView(ref System.Collections.Generic.KeyValuePair<System.IAsyncResult, TalvaFen.PluginCore.Transport.TransportData> e) => e.Value;
  }

  sealed class GroupSiteAddinManager
  {
    internal static readonly GroupSiteAddinManager reasonDisposed = null;
  }

  sealed class GroupStackAddinManager
  {
    internal static readonly GroupStackAddinManager reasonDisposed = null;
  }

  sealed class IconConverterAddinManager
  {
    internal static readonly IconConverterAddinManager reasonDisposed = null;
  }

  sealed class IconInfoAddinManager
  {
    protected internal static readonly IconInfoAddinManager reasonDisposed = null;
  }

  sealed class IconInvokerAddinManager
  {
    internal static readonly IconInvokerAddinManager reasonDisposed = null;
    /// <summary>
    /// Joins two strings with null treated as empty: ("ab", null) gives "ab" and (null, null) gives
    /// "".
    /// </summary>
    internal static string AddView(string e, string f) => string.Concat(e, f);
  }

  sealed class IconSetAddinManager
  {
    internal static readonly IconSetAddinManager reasonDisposed = null;
  }

  sealed class IconSettingsAddinManager
  {
    internal static readonly IconSettingsAddinManager reasonDisposed = null;
  }

  sealed class IconStreamAddinManager
  {
    protected internal static readonly IconStreamAddinManager reasonDisposed = null;
  }

  sealed class IconTableAddinManager
  {
    protected internal static readonly IconTableAddinManager reasonDisposed = null;
  }

  sealed class IconTokenAddinManager
  {
    protected internal static readonly IconTokenAddinManager reasonDisposed = null;
    /// <summary>
    /// Extra readonly null field; together with reasonDisposed it is one of two fields in this
    /// class, both of the class's own type.
    /// </summary>
    internal static readonly IconTokenAddinManager logInstance = null;
  }

  sealed class ImageDesignerAddinManager
  {
    internal static readonly ImageDesignerAddinManager reasonDisposed = null;
    /// <summary>
    /// Reverses the array in place rather than returning a copy: {1, 2, 3, 4} becomes {4, 3, 2, 1},
    /// and every other holder of the same array sees the new order. A null array throws
    /// ArgumentNullException.
    /// </summary>
    internal static void AddView(byte[] e) => System.Array.Reverse(e);
  }

  sealed class ImageInfoAddinManager
  {
    protected internal static readonly ImageInfoAddinManager reasonDisposed = null;
    /// <summary>
    /// Reads the WebRequest kept inside the TransportData, so other wrappers such as
    /// LineDictionaryAddinManager and PackageHelperAddinManager can start asynchronous work on it.
    /// </summary>
    internal static System.Net.WebRequest AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.Request;
  }

  sealed class ImageManagerAddinManager
  {
    protected internal static readonly ImageManagerAddinManager reasonDisposed = null;
  }

  sealed class ImageQueueAddinManager
  {
    internal static readonly ImageQueueAddinManager reasonDisposed = null;
    protected internal static readonly ImageQueueAddinManager logInstance = null;
  }

  sealed class ImageScopeAddinManager
  {
    protected internal static readonly ImageScopeAddinManager reasonDisposed = null;
    /// <summary>
    /// Forwards a message f and its argument array g to LoggingHelper.Warn as they are; no
    /// formatting or null check happens in this wrapper.
    /// </summary>
    internal static void AddView(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.Warn(f, g);
  }

  sealed class ImageStreamAddinManager
  {
    internal static readonly ImageStreamAddinManager reasonDisposed = null;
  }

  sealed class ImageTokenAddinManager
  {
    protected internal static readonly ImageTokenAddinManager reasonDisposed = null;
  }

  sealed class LineAddinManager
  {
    internal static readonly LineAddinManager reasonDisposed = null;
  }
  
  sealed class LineCollectionAddinManager
  {
    protected internal static readonly LineCollectionAddinManager reasonDisposed = null;
  }
  
  sealed class LineContextAddinManager
  {
    protected internal static readonly LineContextAddinManager reasonDisposed = null;
    /// <summary>
    /// Invokes the download-status delegate with its four arguments in order; a null delegate
    /// throws NullReferenceException here, because nothing is checked before the call.
    /// </summary>
    internal static void AddView(TalvaFen.PluginCore.Transport.Transport.DownloadStatusCallback e, string f, long g, long h, object i) => e(f, g, h, i);
  }
  
  sealed class LineConverterAddinManager
  {
    internal static readonly LineConverterAddinManager reasonDisposed = null;
  }

  sealed class LineDictionaryAddinManager
  {
    protected internal static readonly LineDictionaryAddinManager reasonDisposed = null;
    /// <summary>
    /// Starts an asynchronous request for the upload stream. The returned IAsyncResult must go to
    /// EndGetRequestStream on the same request, which PluginTokenAddinManager wraps, to get the
    /// stream or see a failure; Begin alone writes nothing.
    /// </summary>
    internal static System.IAsyncResult AddView(System.Net.WebRequest e, System.AsyncCallback f, object g) => e.BeginGetRequestStream(f, g);
  }
  
  sealed class LineEditorAddinManager
  {
    internal static readonly LineEditorAddinManager reasonDisposed = null;
  }

  sealed class LineEventArgsAddinManager
  {
    internal static readonly LineEventArgsAddinManager reasonDisposed = null;
    protected internal static readonly LineEventArgsAddinManager logInstance = null;
  }
  
  sealed class LineLayoutAddinManager
  {
    protected internal static readonly LineLayoutAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the plugin description's PurchasePage string exactly as stored, with no null or
    /// empty check.
    /// </summary>
    internal static string AddView(TalvaFen.PluginCore.Structures.PluginDescription e) => e.PurchasePage;
  }
  
  sealed class LineProviderAddinManager
  {
    protected internal static readonly LineProviderAddinManager reasonDisposed = null;
  }
  
  sealed class LineQueueAddinManager
  {
    protected internal static readonly LineQueueAddinManager reasonDisposed = null;
  }
  
  sealed class LineResolverAddinManager
  {
    internal static readonly LineResolverAddinManager reasonDisposed = null;
  }
  
  sealed class LineServiceAddinManager
  {
    internal static readonly LineServiceAddinManager reasonDisposed = null;
    protected internal static readonly LineServiceAddinManager logInstance = null;
  }
  
  sealed class LineSiteAddinManager
  {
    protected internal static readonly LineSiteAddinManager reasonDisposed = null;
  }
  
  sealed class LineTokenAddinManager
  {
    protected internal static readonly LineTokenAddinManager reasonDisposed = null;
  }
  
  sealed class LineTreeAddinManager
  {
    internal static readonly LineTreeAddinManager reasonDisposed = null;
  }

  sealed class MemoryAddinManager
  {
    protected internal static readonly MemoryAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the TransportData's own header dictionary rather than a copy, so entries added
    /// through PageQueueAddinManager change the data the transport holds.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<string, string> AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.Headers;
  }
  
  sealed class MemoryCollectionAddinManager
  {
    protected internal static readonly MemoryCollectionAddinManager reasonDisposed = null;
    /// <summary>
    /// Sets the request timeout in milliseconds; -1 means infinite and any other negative value
    /// throws ArgumentOutOfRangeException. This timeout covers only the synchronous GetResponse and
    /// GetRequestStream calls, not the Begin/End calls wrapped elsewhere in this file.
    /// </summary>
    internal static void AddView(System.Net.HttpWebRequest e, int f) => e.Timeout = f;
  }
  
  sealed class MemoryContextAddinManager
  {
    /// <summary>
    /// Writable static Stream, null at first; whoever stores a stream here shares it with every
    /// reader, and a stream stored here stays open until something disposes it.
    /// </summary>
    internal static System.IO.Stream reasonDisposed = null;
  }
  
  sealed class MemoryConverterAddinManager
  {
    internal static readonly MemoryConverterAddinManager reasonDisposed = null;
  }

  sealed class MemoryDictionaryAddinManager
  {
    protected internal static readonly MemoryDictionaryAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the Transport.Method value held by the TransportData, read as it stands.
    /// </summary>
    internal static TalvaFen.PluginCore.Transport.Transport.Method AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.Method;
  }

  sealed class MemoryEditorAddinManager
  {
    protected internal static readonly MemoryEditorAddinManager reasonDisposed = null;
  }

  sealed class MemoryInvokerAddinManager
  {
    protected internal static readonly MemoryInvokerAddinManager reasonDisposed = null;
  }
  
  sealed class MemoryLayoutAddinManager
  {
    protected internal static readonly MemoryLayoutAddinManager reasonDisposed = null;
  }
  
  sealed class MemoryResolverAddinManager
  {
    internal static readonly MemoryResolverAddinManager reasonDisposed = null;
  }

  sealed class MemoryScopeAddinManager
  {
    internal static readonly MemoryScopeAddinManager reasonDisposed = null;
    /// <summary>
    /// The static string.Equals compares ordinally and handles nulls: two nulls give true, one null
    /// gives false, and "a" against "A" gives false.
    /// </summary>
    internal static bool AddView(string e, string f) => string.Equals(e, f);
  }

  sealed class MemorySerializerAddinManager
  {
    protected internal static readonly MemorySerializerAddinManager reasonDisposed = null;
    /// <summary>
    /// Indexes the string by UTF-16 code unit: ("abc", 1) gives 'b'. An index below 0 or at or past
    /// Length throws IndexOutOfRangeException.
    /// </summary>
    internal static char AddView(string e, int f) => e[f];
  }

  sealed class MemoryServiceAddinManager
  {
    internal static readonly MemoryServiceAddinManager reasonDisposed = null;
  }

  sealed class MemoryTypeAddinManager
  {
    internal static readonly MemoryTypeAddinManager reasonDisposed = null;
    /// <summary>
    /// Reads PRODUCT_BUYNOW_URL from the settings singleton on every call, so a value changed on
    /// that instance is seen by the next call.
    /// </summary>
    internal static string AddView() => TalvaFen.PluginCore.MainSettingsService.GetInstance.PRODUCT_BUYNOW_URL;
  }

  sealed class MenuAddinManager
  {
    internal static readonly MenuAddinManager reasonDisposed = null;
  }
  
  sealed class MenuAttributeAddinManager
  {
    internal static readonly MenuAttributeAddinManager reasonDisposed = null;
  }
  
  sealed class MenuDesignerAddinManager
  {
    protected internal static readonly MenuDesignerAddinManager reasonDisposed = null;
  }

  sealed class MenuEditorAddinManager
  {
    internal static readonly MenuEditorAddinManager reasonDisposed = null;
  }

  sealed class MenuInfoAddinManager
  {
    internal static readonly MenuInfoAddinManager reasonDisposed = null;
  }
  
  sealed class MenuItemAddinManager
  {
    internal static readonly MenuItemAddinManager reasonDisposed = null;
  }

  sealed class MenuItemDesignerAddinManager
  {
    protected internal static readonly MenuItemDesignerAddinManager reasonDisposed = null;
  }

  sealed class MenuItemDictionaryAddinManager
  {
    internal static readonly MenuItemDictionaryAddinManager reasonDisposed = null;
  }

  sealed class MenuItemEventArgsAddinManager
  {
    internal static readonly MenuItemEventArgsAddinManager reasonDisposed = null;
  }

  sealed class MenuItemHelperAddinManager
  {
    protected internal static readonly MenuItemHelperAddinManager reasonDisposed = null;
    /// <summary>
    /// The cast to object makes overload resolution pick a Debug overload that takes object,
    /// passing f as one value.
    /// </summary>
    internal static void AddView(TalvaFen.Logging.LoggingHelper e, string f) => e.Debug((object)f);
  }
  
  sealed class MenuItemInfoAddinManager
  {
    protected internal static readonly MenuItemInfoAddinManager reasonDisposed = null;
  }
  
  sealed class MenuItemInvokerAddinManager
  {
    /// <summary>
    /// Writable static DynamicMethod, null until something in the assembly stores one; callers must
    /// check for null before invoking it.
    /// </summary>
    internal static DynamicMethod reasonDisposed = null;
  }
  
  sealed class MenuItemLayoutAddinManager
  {
    protected internal static readonly MenuItemLayoutAddinManager reasonDisposed = null;
  }
  
  sealed class MenuItemLoaderAddinManager
  {
    /// <summary>
    /// A list of pairs rather than a dictionary, so it keeps insertion order and allows the same
    /// key more than once; it starts null, so the first user has to create the list.
    /// </summary>
    internal static List<KeyValuePair<string, string>> reasonDisposed = null;
  }

  sealed class MenuItemManagerAddinManager
  {
    internal static readonly MenuItemManagerAddinManager reasonDisposed = null;
  }

  sealed class MenuItemOptionsAddinManager
  {
    protected internal static readonly MenuItemOptionsAddinManager reasonDisposed = null;
  }

  sealed class MenuItemServiceAddinManager
  {
    internal static readonly MenuItemServiceAddinManager reasonDisposed = null;
  }

  sealed class MenuItemSetAddinManager
  {
    protected internal static readonly MenuItemSetAddinManager reasonDisposed = null;
  }

  sealed class MenuItemTableAddinManager
  {
    internal static readonly MenuItemTableAddinManager reasonDisposed = null;
  }
  
  sealed class MenuItemTreeAddinManager
  {
    protected internal static readonly MenuItemTreeAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the string that OAuth1A.GenerateTimeStamp produces on each call; no caching happens
    /// here.
    /// </summary>
    internal static string AddView(TalvaFen.PluginCore.Transport.OAuth.OAuth1A e) => e.GenerateTimeStamp();
  }

  sealed class MenuLoaderAddinManager
  {
    internal static readonly MenuLoaderAddinManager reasonDisposed = null;
  }
  
  sealed class MenuOptionsAddinManager
  {
    protected internal static readonly MenuOptionsAddinManager reasonDisposed = null;
    /// <summary>
    /// Disposes the stream; for most streams later reads or writes then throw
    /// ObjectDisposedException, so nothing should use the stream after this call.
    /// </summary>
    internal static void AddView(System.IO.Stream e) => e.Dispose();
  }
  
  sealed class MenuQueueAddinManager
  {
    internal static readonly MenuQueueAddinManager reasonDisposed = null;
  }

  sealed class MenuResolverAddinManager
  {
    protected internal static readonly MenuResolverAddinManager reasonDisposed = null;
  }

  sealed class MenuTokenAddinManager
  {
    protected internal static readonly MenuTokenAddinManager reasonDisposed = null;
  }

  sealed class MenuTypeAddinManager
  {
    protected internal static readonly MenuTypeAddinManager reasonDisposed = null;
    /// <summary>
    /// Readonly null companion field beside reasonDisposed in the same class.
    /// </summary>
    internal static readonly MenuTypeAddinManager logInstance = null;
  }

  sealed class MethodAttributeAddinManager
  {
    /// <summary>
    /// Writable static MethodInfo, null at first; anything that invokes it must first check that a
    /// method has been stored.
    /// </summary>
    internal static MethodInfo reasonDisposed = null;
  }

  sealed class MethodContextAddinManager
  {
    internal static readonly MethodContextAddinManager reasonDisposed = null;
  }

  sealed class MethodDesignerAddinManager
  {
    internal static readonly MethodDesignerAddinManager reasonDisposed = null;
  }

  sealed class MethodDictionaryAddinManager
  {
    internal static readonly MethodDictionaryAddinManager reasonDisposed = null;
  }

  sealed class MethodFactoryAddinManager
  {
    internal static readonly MethodFactoryAddinManager reasonDisposed = null;
  }

  sealed class MethodHelperAddinManager
  {
    protected internal static readonly MethodHelperAddinManager reasonDisposed = null;
  }

  sealed class MethodScopeAddinManager
  {
    internal static readonly MethodScopeAddinManager reasonDisposed = null;
  }

  sealed class MethodSerializerAddinManager
  {
    internal static readonly MethodSerializerAddinManager reasonDisposed = null;
  }

  sealed class MethodSetAddinManager
  {
    protected internal static readonly MethodSetAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the Id string held by the TransportData.
    /// </summary>
    internal static string AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.Id;
  }

  sealed class MethodSettingsAddinManager
  {
    protected internal static readonly MethodSettingsAddinManager reasonDisposed = null;
  }

  sealed class MethodSiteAddinManager
  {
    protected internal static readonly MethodSiteAddinManager reasonDisposed = null;
  }

  sealed class MethodTokenAddinManager
  {
    internal static readonly MethodTokenAddinManager reasonDisposed = null;
  }

  sealed class MethodTypeAddinManager
  {
    internal static readonly MethodTypeAddinManager reasonDisposed = null;
  }
  
  sealed class NetworkCollectionAddinManager
  {
    internal static readonly NetworkCollectionAddinManager reasonDisposed = null;
  }

  sealed class NetworkConverterAddinManager
  {
    protected internal static readonly NetworkConverterAddinManager reasonDisposed = null;
  }

  sealed class NetworkEditorAddinManager
  {
    protected internal static readonly NetworkEditorAddinManager reasonDisposed = null;
  }

  sealed class NetworkEventArgsAddinManager
  {
    internal static readonly NetworkEventArgsAddinManager reasonDisposed = null;
  }

  sealed class NetworkFactoryAddinManager
  {
    protected internal static readonly NetworkFactoryAddinManager reasonDisposed = null;
  }

  sealed class NetworkProviderAddinManager
  {
    protected internal static readonly NetworkProviderAddinManager reasonDisposed = null;
  }
  
  sealed class NetworkResolverAddinManager
  {
    internal static readonly NetworkResolverAddinManager reasonDisposed = null;
  }

  sealed class NetworkScopeAddinManager
  {
    protected internal static readonly NetworkScopeAddinManager reasonDisposed = null;
  }

  sealed class NetworkServiceAddinManager
  {
    internal static readonly NetworkServiceAddinManager reasonDisposed = null;
  }

  sealed class NetworkSettingsAddinManager
  {
    internal static readonly NetworkSettingsAddinManager reasonDisposed = null;
  }

  sealed class NetworkSiteAddinManager
  {
    protected internal static readonly NetworkSiteAddinManager reasonDisposed = null;
  }

  sealed class NetworkStackAddinManager
  {
    protected internal static readonly NetworkStackAddinManager reasonDisposed = null;
    internal static readonly NetworkStackAddinManager logInstance = null;
  }

  sealed class NetworkStreamAddinManager
  {
    protected internal static readonly NetworkStreamAddinManager reasonDisposed = null;
    /// <summary>
    /// Forwards all seven arguments to LivePlugins.CheckLicenseAndUpdates in the same order, ending
    /// with the callback; it returns nothing here, so any result reaches the caller only through
    /// that callback.
    /// </summary>
    internal static void AddView(TalvaFen.PluginCore.LivePlugins e, bool f, string g, string h, string i, string j, string k, TalvaFen.PluginCore.Transport.Transport.Callback l) => e.CheckLicenseAndUpdates(f, g, h, i, j, k, l);
  }
  
  sealed class NodeAttributeAddinManager
  {
    internal static readonly NodeAttributeAddinManager reasonDisposed = null;
  }

  sealed class NodeConverterAddinManager
  {
    internal static readonly NodeConverterAddinManager reasonDisposed = null;
  }

  sealed class NodeDesignerAddinManager
  {
    internal static readonly NodeDesignerAddinManager reasonDisposed = null;
  }

  sealed class NodeListAddinManager
  {
    internal static readonly NodeListAddinManager reasonDisposed = null;
  }

  sealed class NodeQueueAddinManager
  {
    protected internal static readonly NodeQueueAddinManager reasonDisposed = null;
  }

  sealed class NodeScopeAddinManager
  {
    internal static readonly NodeScopeAddinManager reasonDisposed = null;
  }

  sealed class NodeStackAddinManager
  {
    protected internal static readonly NodeStackAddinManager reasonDisposed = null;
  }

  sealed class NodeStreamAddinManager
  {
    protected internal static readonly NodeStreamAddinManager reasonDisposed = null;
  }

  sealed class NodeTreeAddinManager
  {
    protected internal static readonly NodeTreeAddinManager reasonDisposed = null;
  }

  sealed class OptionsAddinManager
  {
    protected internal static readonly OptionsAddinManager reasonDisposed = null;
  }

  sealed class OptionsCollectionAddinManager
  {
    internal static readonly OptionsCollectionAddinManager reasonDisposed = null;
  }

  sealed class OptionsContextAddinManager
  {
    internal static readonly OptionsContextAddinManager reasonDisposed = null;
  }

  sealed class OptionsConverterAddinManager
  {
    protected internal static readonly OptionsConverterAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the untyped CustomPayload; the caller has to cast it to whatever type it expects.
    /// </summary>
    internal static object AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.CustomPayload;
  }

  sealed class OptionsDesignerAddinManager
  {
    internal static readonly OptionsDesignerAddinManager reasonDisposed = null;
  }

  sealed class OptionsEventArgsAddinManager
  {
    internal static readonly OptionsEventArgsAddinManager reasonDisposed = null;
  }

  sealed class OptionsOptionsAddinManager
  {
    internal static readonly OptionsOptionsAddinManager reasonDisposed = null;
  }

  sealed class OptionsServiceAddinManager
  {
    internal static readonly OptionsServiceAddinManager reasonDisposed = null;
  }

  sealed class OptionsSetAddinManager
  {
    internal static readonly OptionsSetAddinManager reasonDisposed = null;
  }

  sealed class OutlineDictionaryAddinManager
  {
    protected internal static readonly OutlineDictionaryAddinManager reasonDisposed = null;
  }
  sealed class OutlineHelperAddinManager
  {
    internal static readonly OutlineHelperAddinManager reasonDisposed = null;
    /// <summary>
    /// True for null and for "", false for any other string, including " " made of white space
    /// only.
    /// </summary>
    internal static bool AddView(string e) => string.IsNullOrEmpty(e);
  }
  sealed class OutlineListAddinManager
  {
    protected internal static readonly OutlineListAddinManager reasonDisposed = null;
    /// <summary>
    /// Starts an asynchronous write of h bytes from f beginning at index g, so g + h must not
    /// exceed f.Length; the write has to be finished with EndWrite on the same stream, and f should
    /// stay unchanged until then.
    /// </summary>
    internal static System.IAsyncResult AddView(System.IO.Stream e, byte[] f, int g, int h, System.AsyncCallback i, object j) => e.BeginWrite(f, g, h, i, j);
  }
  sealed class OutlineLoaderAddinManager
  {
    protected internal static readonly OutlineLoaderAddinManager reasonDisposed = null;
  }
  sealed class OutlineSettingsAddinManager
  {
    protected internal static readonly OutlineSettingsAddinManager reasonDisposed = null;
  }
  sealed class OutlineTreeAddinManager
  {
    protected internal static readonly OutlineTreeAddinManager reasonDisposed = null;
  }
  sealed class PackageAddinManager
  {
    protected internal static readonly PackageAddinManager reasonDisposed = null;
  }

  sealed class PackageHelperAddinManager
  {
    protected internal static readonly PackageHelperAddinManager reasonDisposed = null;
    /// <summary>
    /// Starts an asynchronous request for the response; the IAsyncResult must later go to
    /// EndGetResponse on the same request to get the response or its error. When a request body is
    /// sent, the request stream from EndGetRequestStream is normally written and closed before
    /// this.
    /// </summary>
    internal static System.IAsyncResult AddView(System.Net.WebRequest e, System.AsyncCallback f, object g) => e.BeginGetResponse(f, g);
  }

  sealed class PackageLayoutAddinManager
  {
    protected internal static readonly PackageLayoutAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the Email value of the license dialog as it stands, which may be null or empty if
    /// nothing was entered.
    /// </summary>
    internal static string AddView(TalvaFen.PluginCore.LiveStore.Popups.RetrieveLicenseDisplay e) => e.Email;
  }
  sealed class PackageManagerAddinManager
  {
    protected internal static readonly PackageManagerAddinManager reasonDisposed = null;
  }
  sealed class PackageOptionsAddinManager
  {
    internal static readonly PackageOptionsAddinManager reasonDisposed = null;
  }

  sealed class PackageQueueAddinManager
  {
    internal static readonly PackageQueueAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the assembly that contains the running code, which is the assembly declaring this
    /// class; since the class is internal, that is also the caller's assembly.
    /// </summary>
    internal static System.Reflection.Assembly AddView() => System.Reflection.Assembly.GetExecutingAssembly();
  }

  sealed class PackageSerializerAddinManager
  {
    protected internal static readonly PackageSerializerAddinManager reasonDisposed = null;
    /// <summary>
    /// Invokes the enable callback with the flag, the plugin description and the state object in
    /// that order; a null delegate throws NullReferenceException.
    /// </summary>
    internal static void AddView(TalvaFen.PluginCore.Structures.PluginEnableCallback e, bool f, TalvaFen.PluginCore.Structures.PluginDescription g, object h) => e(f, g, h);
  }

  sealed class PackageSettingsAddinManager
  {
    internal static readonly PackageSettingsAddinManager reasonDisposed = null;
  }
  sealed class PackageSiteAddinManager
  {
    internal static readonly PackageSiteAddinManager reasonDisposed = null;
  }

  sealed class PackageTreeAddinManager
  {
    protected internal static readonly PackageTreeAddinManager reasonDisposed = null;
  }

  sealed class PageAddinManager
  {
    internal static readonly PageAddinManager reasonDisposed = null;
  }

  sealed class PageContextAddinManager
  {
    internal static readonly PageContextAddinManager reasonDisposed = null;
  }

  sealed class PageDictionaryAddinManager
  {
    protected internal static readonly PageDictionaryAddinManager reasonDisposed = null;
    /// <summary>
    /// Writes h bytes from f starting at index g; g + h greater than f.Length throws
    /// ArgumentException, and a negative g or h throws ArgumentOutOfRangeException.
    /// </summary>
    internal static void AddView(System.IO.Stream e, byte[] f, int g, int h) => e.Write(f, g, h);
  }

  sealed class PageEditorAddinManager
  {
    internal static readonly PageEditorAddinManager reasonDisposed = null;
  }

  sealed class PageInvokerAddinManager
  {
    protected internal static readonly PageInvokerAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the download-status delegate stored in the TransportData, which
    /// LineContextAddinManager can then invoke.
    /// </summary>
    internal static TalvaFen.PluginCore.Transport.Transport.DownloadStatusCallback AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.DownloadCallback;
  }

  sealed class PageQueueAddinManager
  {
    protected internal static readonly PageQueueAddinManager reasonDisposed = null;
    /// <summary>
    /// Dictionary.Add throws ArgumentException when the key already exists and
    /// ArgumentNullException for a null key, unlike the WebHeaderCollection wrapper, which appends;
    /// ProcessEditorAddinManager's ContainsKey can check first.
    /// </summary>
    internal static void AddView(System.Collections.Generic.Dictionary<string, string> e, string f, string g) => e.Add(f, g);
  }

  sealed class PageSettingsAddinManager
  {
    internal static readonly PageSettingsAddinManager reasonDisposed = null;
  }

  sealed class PageSiteAddinManager
  {
    protected internal static readonly PageSiteAddinManager reasonDisposed = null;
    /// <summary>
    /// Invokes the parameterless delegate and returns its bool; a null delegate throws
    /// NullReferenceException.
    /// </summary>
    internal static bool AddView(TalvaFen.PluginCore.LicenseAppliedCallback e) => e();
  }

  sealed class PageStreamAddinManager
  {
    internal static readonly PageStreamAddinManager reasonDisposed = null;
  }

  sealed class PageTokenAddinManager
  {
    protected internal static readonly PageTokenAddinManager reasonDisposed = null;
  }

  sealed class PageTreeAddinManager
  {
    protected internal static readonly PageTreeAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the assembly's display name: simple name, version, culture and public key token in
    /// one string.
    /// </summary>
    internal static string AddView(System.Reflection.Assembly e) => e.FullName;
  }

  sealed class PaneCollectionAddinManager
  {
    protected internal static readonly PaneCollectionAddinManager reasonDisposed = null;
  }

  sealed class PaneEditorAddinManager
  {
    protected internal static readonly PaneEditorAddinManager reasonDisposed = null;
  }

  sealed class PaneLayoutAddinManager
  {
    internal static readonly PaneLayoutAddinManager reasonDisposed = null;
    /// <summary>
    /// Readonly null companion field beside reasonDisposed.
    /// </summary>
    protected internal static readonly PaneLayoutAddinManager logInstance = null;
  }

  sealed class PaneOptionsAddinManager
  {
    protected internal static readonly PaneOptionsAddinManager reasonDisposed = null;
  }
  
  sealed class PaneServiceAddinManager
  {
    protected internal static readonly PaneServiceAddinManager reasonDisposed = null;
  }
  
  sealed class PaneSetAddinManager
  {
    protected internal static readonly PaneSetAddinManager reasonDisposed = null;
  }
  
  sealed class PaneStreamAddinManager
  {
    internal static readonly PaneStreamAddinManager reasonDisposed = null;
  }
  
  sealed class PaneTypeAddinManager
  {
    protected internal static readonly PaneTypeAddinManager reasonDisposed = null;
  }
  
  sealed class PartitionAddinManager
  {
    protected internal static readonly PartitionAddinManager reasonDisposed = null;
  }

  sealed class PartitionEditorAddinManager
  {
    protected internal static readonly PartitionEditorAddinManager reasonDisposed = null;
  }
  
  sealed class PartitionFactoryAddinManager
  {
    internal static readonly PartitionFactoryAddinManager reasonDisposed = null;
  }

  sealed class PartitionHelperAddinManager
  {
    protected internal static readonly PartitionHelperAddinManager reasonDisposed = null;
  }

  sealed class PartitionOptionsAddinManager
  {
    internal static readonly PartitionOptionsAddinManager reasonDisposed = null;
  }
  
  sealed class PartitionProviderAddinManager
  {
    internal static readonly PartitionProviderAddinManager reasonDisposed = null;
  }
  
  sealed class PathEditorAddinManager
  {
    protected internal static readonly PathEditorAddinManager reasonDisposed = null;
    /// <summary>
    /// Sets the caption of the open-file dialog; it must be set before the dialog is shown to
    /// appear.
    /// </summary>
    internal static void AddView(Microsoft.Win32.OpenFileDialog e, string f) => e.Title = f;
  }
  
  sealed class PathProviderAddinManager
  {
    internal static readonly PathProviderAddinManager reasonDisposed = null;
  }
  
  sealed class PathResolverAddinManager
  {
    internal static readonly PathResolverAddinManager reasonDisposed = null;
  }
  
  sealed class PathSerializerAddinManager
  {
    internal static readonly PathSerializerAddinManager reasonDisposed = null;
  }
  
  sealed class PathServiceAddinManager
  {
    protected internal static readonly PathServiceAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the description's IsEnabled flag as currently stored.
    /// </summary>
    internal static bool AddView(TalvaFen.PluginCore.Structures.PluginDescription e) => e.IsEnabled;
  }
  
  sealed class PathTreeAddinManager
  {
    protected internal static readonly PathTreeAddinManager reasonDisposed = null;
    /// <summary>
    /// Encodes the whole string with the given encoding, adding no byte order mark. With UTF-8,
    /// "ab" gives 2 bytes and "é" also gives 2 bytes (0xC3 0xA9). A null string throws
    /// ArgumentNullException.
    /// </summary>
    internal static byte[] AddView(System.Text.Encoding e, string f) => e.GetBytes(f);
  }
  
  sealed class PcitureAddinManager
  {
    protected internal static readonly PcitureAddinManager reasonDisposed = null;
    /// <summary>
    /// KeepAlive defaults to true; setting false makes the request send a Connection: Close header
    /// so the connection is not reused.
    /// </summary>
    internal static void AddView(System.Net.HttpWebRequest e, bool f) => e.KeepAlive = f;
  }
  
  sealed class PcitureAttributeAddinManager
  {
    protected internal static readonly PcitureAttributeAddinManager reasonDisposed = null;
  }

  sealed class PcitureCollectionAddinManager
  {
    /// <summary>
    /// Writable static LivePlugins reference, null until assigned; every user of the field shares
    /// one instance.
    /// </summary>
    internal static LivePlugins reasonDisposed = null;
  }

  sealed class PcitureConverterAddinManager
  {
    internal static readonly PcitureConverterAddinManager reasonDisposed = null;
  }

  sealed class PcitureDictionaryAddinManager
  {
    internal static readonly PcitureDictionaryAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the part after the last directory separator: "C:\\dir\\file.txt" gives "file.txt", a
    /// path ending in a separator gives "", and null gives null.
    /// </summary>
    internal static string AddView(string e) => System.IO.Path.GetFileName(e);
  }

  sealed class PcitureEventArgsAddinManager
  {
    protected internal static readonly PcitureEventArgsAddinManager reasonDisposed = null;
  }
  
  sealed class PcitureListAddinManager
  {
    protected internal static readonly PcitureListAddinManager reasonDisposed = null;
  }
  
  sealed class PcitureOptionsAddinManager
  {
    protected internal static readonly PcitureOptionsAddinManager reasonDisposed = null;
  }
  
  sealed class PcitureScopeAddinManager
  {
    protected internal static readonly PcitureScopeAddinManager reasonDisposed = null;
  }

  sealed class PcitureSerializerAddinManager
  {
    internal static readonly PcitureSerializerAddinManager reasonDisposed = null;
  }

  sealed class PcitureStackAddinManager
  {
    internal static readonly PcitureStackAddinManager reasonDisposed = null;
  }

  sealed class PcitureTreeAddinManager
  {
    internal static readonly PcitureTreeAddinManager reasonDisposed = null;
  }

  sealed class PluginAddinManager
  {
    protected internal static readonly PluginAddinManager reasonDisposed = null;
  }
  
  sealed class PluginDesignerAddinManager
  {
    internal static readonly PluginDesignerAddinManager reasonDisposed = null;
  }
  
  sealed class PluginEditorAddinManager
  {
    protected internal static readonly PluginEditorAddinManager reasonDisposed = null;
  }
  
  sealed class PluginFactoryAddinManager
  {
    protected internal static readonly PluginFactoryAddinManager reasonDisposed = null;
  }
  
  sealed class PluginLayoutAddinManager
  {
    internal static readonly PluginLayoutAddinManager reasonDisposed = null;
  }

  sealed class PluginOptionsAddinManager
  {
    protected internal static readonly PluginOptionsAddinManager reasonDisposed = null;
  }
  
  sealed class PluginProviderAddinManager
  {
    internal static readonly PluginProviderAddinManager reasonDisposed = null;
    /// <summary>
    /// Builds a proxy from the system's configured proxy settings; each call returns a new object,
    /// so changes to one do not reach proxies from earlier calls.
    /// </summary>
    internal static System.Net.IWebProxy AddView() => System.Net.WebRequest.GetSystemWebProxy();
  }
  
  sealed class PluginResolverAddinManager
  {
    internal static readonly PluginResolverAddinManager reasonDisposed = null;
  }

  sealed class PluginScopeAddinManager
  {
    internal static readonly PluginScopeAddinManager reasonDisposed = null;
  }
  
  sealed class PluginStackAddinManager
  {
    /// <summary>
    /// Writable static delegate of type LoadInstalledPluginCallback, null until something stores a
    /// handler; invoking it while null throws NullReferenceException.
    /// </summary>
    internal static LoadInstalledPluginCallback reasonDisposed = null;
  }

  sealed class PluginStreamAddinManager
  {
    internal static readonly PluginStreamAddinManager reasonDisposed = null;
  }
  sealed class PluginTableAddinManager
  {
    protected internal static readonly PluginTableAddinManager reasonDisposed = null;
  }

  sealed class PluginTokenAddinManager
  {
    protected internal static readonly PluginTokenAddinManager reasonDisposed = null;
    /// <summary>
    /// Finishes the request started by BeginGetRequestStream, blocking until it completes and
    /// throwing any error from the attempt; the IAsyncResult must come from that Begin call on the
    /// same request, and the returned stream needs to be closed before the response is requested.
    /// </summary>
    internal static System.IO.Stream AddView(System.Net.WebRequest e, System.IAsyncResult f) => e.EndGetRequestStream(f);
  }
  
  sealed class PluginTreeAddinManager
  {
    internal static readonly PluginTreeAddinManager reasonDisposed = null;
  }

  sealed class ProcessCollectionAddinManager
  {
    internal static readonly ProcessCollectionAddinManager reasonDisposed = null;
  }

  sealed class ProcessContextAddinManager
  {
    protected internal static readonly ProcessContextAddinManager reasonDisposed = null;
  }

  sealed class ProcessDesignerAddinManager
  {
    internal static readonly ProcessDesignerAddinManager reasonDisposed = null;
  }

  sealed class ProcessEditorAddinManager
  {
    protected internal static readonly ProcessEditorAddinManager reasonDisposed = null;
    /// <summary>
    /// True only when the key exists; a null key throws ArgumentNullException.
    /// </summary>
    internal static bool AddView(System.Collections.Generic.Dictionary<string, string> e, string f) => e.ContainsKey(f);
  }

  sealed class ProcessEventArgsAddinManager
  {
    protected internal static readonly ProcessEventArgsAddinManager reasonDisposed = null;
  }

  sealed class ProcessFactoryAddinManager
  {
    protected internal static readonly ProcessFactoryAddinManager reasonDisposed = null;
  }

  sealed class ProcessSerializerAddinManager
  {
    internal static readonly ProcessSerializerAddinManager reasonDisposed = null;
  }

  sealed class ProcessTableAddinManager
  {
    internal static readonly ProcessTableAddinManager reasonDisposed = null;
    /// <summary>
    /// Shows the license dialog and returns its nullable result, so callers can tell true, false
    /// and no result apart.
    /// </summary>
    internal static bool? AddView(TalvaFen.PluginCore.LiveStore.Popups.RetrieveLicenseDisplay e) => e.ShowDialog();
  }

  sealed class ProcessTokenAddinManager
  {
    internal static readonly ProcessTokenAddinManager reasonDisposed = null;
  }
  
  sealed class ProcessTreeAddinManager
  {
    protected internal static readonly ProcessTreeAddinManager reasonDisposed = null;
    /// <summary>
    /// Returns the long ContentLength stored in the TransportData.
    /// </summary>
    internal static long AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.ContentLength;
  }

  sealed class ProjectDictionaryAddinManager
  {
    internal static readonly ProjectDictionaryAddinManager reasonDisposed = null;
  }
  
  sealed class ProjectEditorAddinManager
  {
    /// <summary>
    /// Writable static byte array, null at first; a stored array is shared and not copied, so
    /// changes made through one reference, for example by ImageDesignerAddinManager's in-place
    /// reverse, are seen by all.
    /// </summary>
    internal static byte[] reasonDisposed = null;
  }
  
  sealed class ProjectFactoryAddinManager
  {
    protected internal static readonly ProjectFactoryAddinManager reasonDisposed = null;
  }
  
  sealed class ProjectProviderAddinManager
  {
    protected internal static readonly ProjectProviderAddinManager reasonDisposed = null;
    /// <summary>
    /// DataContext is inherited from ancestor elements when not set on e itself, so the result may
    /// come from a parent or be null.
    /// </summary>
    internal static object AddView(System.Windows.FrameworkElement e) => e.DataContext;
  }
  
  sealed class ProjectQueueAddinManager
  {
    internal static readonly ProjectQueueAddinManager reasonDisposed = null;
  }
  
  sealed class ProjectResolverAddinManager
  {
    protected internal static readonly ProjectResolverAddinManager reasonDisposed = null;
  }
  
  sealed class ProjectSerializerAddinManager
  {
    internal static readonly ProjectSerializerAddinManager reasonDisposed = null;
  }
}
