/*
 * Wraps single calls on framework and TalvaFen objects in small internal static methods, each
 * named AddView or ShowIcon whatever it actually does. The operations covered are HTTP request
 * settings, stream reads and sizes, logging, WPF and file dialogs, DES settings, OAuth 1.0a
 * signing and access to transport data. Each class has at most one such method. That method passes
 * its arguments in the order received to one member and returns that member's result unchanged. No
 * method reads or writes a static field of these classes, so the only shared state is in the
 * objects passed in, and any required call order is set by those objects.
 */
using System;
using TalvaFen.PluginCore.Structures;
namespace TalvaFen.Plugins
{
	internal sealed class ProjectStreamAddinManager
	{
		protected internal static readonly ProjectStreamAddinManager reasonDisposed;
		/// <summary>
		/// Invokes the upload status delegate synchronously on the calling thread, passing the
		/// string, the three longs and the object in the order received. The callback therefore
		/// finishes before this returns, and any exception it throws reaches the caller. A null
		/// delegate throws NullReferenceException.
		/// </summary>
		internal static void AddView(TalvaFen.PluginCore.Transport.Transport.UploadStatusCallback e, string f, long g, long h, long i, object j) => e(f, g, h, i, j);
	}
	internal sealed class ProjectTokenAddinManager
	{
		protected internal static readonly ProjectTokenAddinManager reasonDisposed;
	}
	internal sealed class ProjectTreeAddinManager
	{
		protected internal static readonly ProjectTreeAddinManager reasonDisposed;
		/// <summary>
		/// Assigns f to ContentLength on the given transport data and checks nothing here. Whatever
		/// limits exist on a negative or zero length are decided by the TransportData setter or by
		/// the code that later reads the property.
		/// </summary>
		internal static void AddView(TalvaFen.PluginCore.Transport.TransportData e, long f) => e.ContentLength = f;
	}
	internal sealed class QueueContextAddinManager
	{
		protected internal static readonly QueueContextAddinManager reasonDisposed;
		/// <summary>
		/// Returns the Name member of the plugin description. A null description throws
		/// NullReferenceException, while a null Name is returned as is.
		/// QueueListAddinManager.AddView differs only in reading Id.
		/// </summary>
		internal static string AddView(TalvaFen.PluginCore.Structures.PluginDescription e) => e.Name;
	}
	internal sealed class QueueEditorAddinManager
	{
		internal static readonly QueueEditorAddinManager reasonDisposed;
	}
	internal sealed class QueueHelperAddinManager
	{
		internal static string reasonDisposed;
	}
	internal sealed class QueueListAddinManager
	{
		protected internal static readonly QueueListAddinManager reasonDisposed;
		/// <summary>
		/// Returns the Id member of the plugin description. This is the counterpart of
		/// QueueContextAddinManager.AddView, which reads Name from the same kind of object.
		/// </summary>
		internal static string AddView(TalvaFen.PluginCore.Structures.PluginDescription e) => e.Id;
	}
	internal sealed class QueueLoaderAddinManager
	{
		protected internal static readonly QueueLoaderAddinManager reasonDisposed;
	}
	internal sealed class QueueManagerAddinManager
	{
		internal static readonly QueueManagerAddinManager reasonDisposed;
	}
	internal sealed class QueueOptionsAddinManager
	{
		protected internal static readonly QueueOptionsAddinManager reasonDisposed;
	}
	internal sealed class QueueQueueAddinManager
	{
		protected internal static readonly QueueQueueAddinManager reasonDisposed;
	}
	internal sealed class QueueSerializerAddinManager
	{
		internal static readonly QueueSerializerAddinManager reasonDisposed;
	}
	internal sealed class QueueSiteAddinManager
	{
		internal static readonly QueueSiteAddinManager reasonDisposed;
	}
	internal sealed class QueueStreamAddinManager
	{
		internal static readonly QueueStreamAddinManager reasonDisposed;
	}
	internal sealed class QueueTokenAddinManager
	{
		internal static readonly QueueTokenAddinManager reasonDisposed;
	}
	internal sealed class ReferenceAddinManager
	{
		protected internal static readonly ReferenceAddinManager reasonDisposed;
	}
	internal sealed class ReferenceLayoutAddinManager
	{
		protected internal static readonly ReferenceLayoutAddinManager reasonDisposed;
	}
	internal sealed class ReferenceQueueAddinManager
	{
		protected internal static readonly ReferenceQueueAddinManager reasonDisposed;
	}
	internal sealed class ReferenceSerializerAddinManager
	{
		protected internal static readonly ReferenceSerializerAddinManager reasonDisposed;
		/// <summary>
		/// Hands the message and argument array to LoggingHelper.Info. Whether f is treated as a
		/// format string is up to Info. StoreTreeAddinManager.AddView sends the same pair of values
		/// to DebugFormat instead.
		/// </summary>
		internal static void AddView(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.Info(f, g);
	}
	internal sealed class ReferenceServiceAddinManager
	{
		protected internal static readonly ReferenceServiceAddinManager reasonDisposed;
	}
	internal sealed class ReferenceSetAddinManager
	{
		protected internal static readonly ReferenceSetAddinManager reasonDisposed;
		/// <summary>
		/// With HttpWebRequest, PreAuthenticate set to true makes later requests to matching URIs
		/// send the Authorization header at once, without waiting for a 401 challenge. The first
		/// request is still sent without it. Like other request settings, it must be assigned
		/// before the request is sent.
		/// </summary>
		internal static void AddView(System.Net.HttpWebRequest e, bool f) => e.PreAuthenticate = f;
	}
	internal sealed class ReferenceStreamAddinManager
	{
		internal static readonly ReferenceStreamAddinManager reasonDisposed;
	}
	internal sealed class RegistryCollectionAddinManager
	{
		protected internal static readonly RegistryCollectionAddinManager reasonDisposed;
	}
	internal sealed class RegistryContextAddinManager
	{
		internal static readonly RegistryContextAddinManager reasonDisposed;
	}
	internal sealed class RegistryConverterAddinManager
	{
		protected internal static readonly RegistryConverterAddinManager reasonDisposed;
	}
	internal sealed class RegistryEditorAddinManager
	{
		protected internal static readonly RegistryEditorAddinManager reasonDisposed;
		/// <summary>
		/// Ignores its controller argument completely. The result comes from the Utility.Instance
		/// singleton's LoadOrCreateInstallationId, so passing a different controller, or null, does
		/// not change what is returned.
		/// </summary>
		internal static string AddView(TalvaFen.Data.Objects.Interfaces.ILiveController e) => TalvaFen.Utilities.Utility.Instance.LoadOrCreateInstallationId();
	}
	internal sealed class RegistryFactoryAddinManager
	{
		internal static readonly RegistryFactoryAddinManager reasonDisposed;
	}
	internal sealed class RegistryInvokerAddinManager
	{
		protected internal static readonly RegistryInvokerAddinManager reasonDisposed;
	}
	internal sealed class RegistryLoaderAddinManager
	{
		internal static readonly RegistryLoaderAddinManager reasonDisposed;
		protected internal static readonly RegistryLoaderAddinManager logInstance;
	}
	internal sealed class RegistryManagerAddinManager
	{
		internal static readonly RegistryManagerAddinManager reasonDisposed;
	}
	internal sealed class RegistryProviderAddinManager
	{
		internal static readonly RegistryProviderAddinManager reasonDisposed;
	}
	internal sealed class RegistryQueueAddinManager
	{
		internal static readonly RegistryQueueAddinManager reasonDisposed;
	}
	internal sealed class RegistryScopeAddinManager
	{
		protected internal static readonly RegistryScopeAddinManager reasonDisposed;
	}
	internal sealed class RegistrySerializerAddinManager
	{
		protected internal static readonly RegistrySerializerAddinManager reasonDisposed;
	}
	internal sealed class RegistrySetAddinManager
	{
		internal static readonly RegistrySetAddinManager reasonDisposed;
	}
	internal sealed class RegistrySettingsAddinManager
	{
		internal static readonly RegistrySettingsAddinManager reasonDisposed;
	}
	internal sealed class RegistrySiteAddinManager
	{
		protected internal static readonly RegistrySiteAddinManager reasonDisposed;
		/// <summary>
		/// Builds a MessagePopup from the message text and button set, then sets Owner inside the
		/// initializer so it is in place before ShowDialog runs. WPF requires this order, and it
		/// throws InvalidOperationException if the owner window has never been shown. ShowDialog
		/// blocks the calling thread until the popup closes and returns its nullable result. A null
		/// owner leaves the popup unowned.
		/// </summary>
		internal static bool? AddView(System.Windows.Window e, string f, System.Windows.MessageBoxButton g) => new TalvaFen.Resources.Views.Popups.MessagePopup(f, g) { Owner = e }.ShowDialog();
	}
	internal sealed class RegistryStreamAddinManager
	{
		protected internal static readonly RegistryStreamAddinManager reasonDisposed;
		/// <summary>
		/// Dictionary.ContainsValue checks every entry in turn, so its cost grows with the
		/// dictionary's size, unlike a key lookup. It compares with the default case-sensitive
		/// string equality. A null f is allowed and matches an entry whose value is null.
		/// </summary>
		internal static bool AddView(System.Collections.Generic.Dictionary<string, string> e, string f) => e.ContainsValue(f);
	}
	internal sealed class ResourceCollectionAddinManager
	{
		internal static readonly ResourceCollectionAddinManager reasonDisposed;
		/// <summary>
		/// Returns whatever MainSettingsService.GetInstance yields, typed as Utility. If an object
		/// is created, that happens inside GetInstance and not here.
		/// </summary>
		internal static TalvaFen.Utilities.Utility AddView() => TalvaFen.PluginCore.MainSettingsService.GetInstance;
	}
	internal sealed class ResourceConverterAddinManager
	{
		internal static readonly ResourceConverterAddinManager reasonDisposed;
	}
	internal sealed class ResourceLoaderAddinManager
	{
		internal static readonly ResourceLoaderAddinManager reasonDisposed;
	}
	internal sealed class ResourceOptionsAddinManager
	{
		internal static readonly ResourceOptionsAddinManager reasonDisposed;
	}
	internal sealed class ResourceQueueAddinManager
	{
		internal static readonly ResourceQueueAddinManager reasonDisposed;
	}
	internal sealed class ResourceSerializerAddinManager
	{
		internal static readonly ResourceSerializerAddinManager reasonDisposed;
		/// <summary>
		/// Passes all fourteen arguments to the TransportData constructor in the same order and
		/// returns the new object. Eight of them are strings, so swapping two of those still
		/// compiles. The order must be kept identical to the constructor's parameter list, because
		/// the compiler will not catch a mismatch.
		/// </summary>
		internal static TalvaFen.PluginCore.Transport.TransportData AddView(string e, string f, string g, string h, TalvaFen.PluginCore.Transport.Transport.Method i, string j, string k, System.Collections.Generic.List<TalvaFen.PluginCore.Transport.Transport.QueryParameter> l, string m, object n, string o, TalvaFen.PluginCore.Transport.Transport.Callback p, TalvaFen.PluginCore.Transport.Transport.DownloadStatusCallback q, TalvaFen.PluginCore.Transport.Transport.UploadStatusCallback r) => new TalvaFen.PluginCore.Transport.TransportData(e, f, g, h, i, j, k, l, m, n, o, p, q, r);
	}
	internal sealed class ResourceSetAddinManager
	{
		protected internal static readonly ResourceSetAddinManager reasonDisposed;
	}
	internal sealed class ResourceTokenAddinManager
	{
		internal static readonly ResourceTokenAddinManager reasonDisposed;
	}
	internal sealed class ResourceTreeAddinManager
	{
		protected internal static readonly ResourceTreeAddinManager reasonDisposed;
		/// <summary>
		/// Invokes the completion callback synchronously with the flag and the transport data, so
		/// the callback's work and exceptions happen inside this call. A null callback throws
		/// NullReferenceException.
		/// </summary>
		internal static void AddView(TalvaFen.PluginCore.Transport.Transport.Callback e, bool f, TalvaFen.PluginCore.Transport.TransportData g) => e(f, g);
	}
	internal sealed class ResourceTypeAddinManager
	{
		protected internal static readonly ResourceTypeAddinManager reasonDisposed;
	}
	internal sealed class SelectionInvokerAddinManager
	{
		internal static readonly SelectionInvokerAddinManager reasonDisposed;
	}
	internal sealed class SelectionListAddinManager
	{
		protected internal static readonly SelectionListAddinManager reasonDisposed;
	}
	internal sealed class SelectionManagerAddinManager
	{
		internal static readonly SelectionManagerAddinManager reasonDisposed;
	}
	internal sealed class SelectionOptionsAddinManager
	{
		internal static readonly SelectionOptionsAddinManager reasonDisposed;
	}
	internal sealed class SelectionQueueAddinManager
	{
		protected internal static readonly SelectionQueueAddinManager reasonDisposed;
		/// <summary>
		/// Returns the Token member of the live plugins object. A null argument throws
		/// NullReferenceException.
		/// </summary>
		internal static string AddView(TalvaFen.PluginCore.LivePlugins e) => e.Token;
	}
	internal sealed class SelectionScopeAddinManager
	{
		internal static readonly SelectionScopeAddinManager reasonDisposed;
	}
	internal sealed class SelectionSerializerAddinManager
	{
		internal static readonly SelectionSerializerAddinManager reasonDisposed;
	}
	internal sealed class SelectionSettingsAddinManager
	{
		internal static readonly SelectionSettingsAddinManager reasonDisposed;
	}
	internal sealed class SelectionSiteAddinManager
	{
		protected internal static readonly SelectionSiteAddinManager reasonDisposed;
	}
	internal sealed class SelectionTokenAddinManager
	{
		protected internal static readonly SelectionTokenAddinManager reasonDisposed;
	}
	internal sealed class ServerAttributeAddinManager
	{
		protected internal static readonly ServerAttributeAddinManager reasonDisposed;
	}
	internal sealed class ServerConverterAddinManager
	{
		protected internal static readonly ServerConverterAddinManager reasonDisposed;
	}
	internal sealed class ServerDesignerAddinManager
	{
		protected internal static readonly ServerDesignerAddinManager reasonDisposed;
	}
	internal sealed class ServerFactoryAddinManager
	{
		internal static readonly ServerFactoryAddinManager reasonDisposed;
	}
	internal sealed class ServerHelperAddinManager
	{
		internal static readonly ServerHelperAddinManager reasonDisposed;
	}
	internal sealed class ServerLayoutAddinManager
	{
		protected internal static readonly ServerLayoutAddinManager reasonDisposed;
	}
	internal sealed class ServerListAddinManager
	{
		internal static readonly ServerListAddinManager reasonDisposed;
	}
	internal sealed class ServerLoaderAddinManager
	{
		protected internal static readonly ServerLoaderAddinManager reasonDisposed;
		/// <summary>
		/// Thread.Join blocks the caller with no timeout until e ends. It throws
		/// ThreadStateException if e was never started. Called from the UI thread, it freezes the
		/// interface for the whole wait, and a thread that joins itself never returns.
		/// </summary>
		internal static void AddView(System.Threading.Thread e) => e.Join();
	}
	internal sealed class ServerManagerAddinManager
	{
		internal static readonly ServerManagerAddinManager reasonDisposed;
	}
	internal sealed class ServerOptionsAddinManager
	{
		protected internal static readonly ServerOptionsAddinManager reasonDisposed;
		/// <summary>
		/// Returns the LicenseApplied delegate held by the description without invoking it. If no
		/// delegate is set, the null value is returned as is, and the caller must check for it
		/// before invoking.
		/// </summary>
		internal static TalvaFen.PluginCore.LicenseAppliedCallback AddView(TalvaFen.PluginCore.Structures.PluginDescription e) => e.LicenseApplied;
	}
	internal sealed class ServerProviderAddinManager
	{
		protected internal static readonly ServerProviderAddinManager reasonDisposed;
	}
	internal sealed class ServerQueueAddinManager
	{
		internal static readonly ServerQueueAddinManager reasonDisposed;
	}
	internal sealed class ServerSerializerAddinManager
	{
		internal static readonly ServerSerializerAddinManager reasonDisposed;
	}
	internal sealed class ServerTableAddinManager
	{
		protected internal static readonly ServerTableAddinManager reasonDisposed;
		/// <summary>
		/// Stream.Length throws NotSupportedException on streams where CanSeek is false, such as
		/// many network streams. On most stream types it throws ObjectDisposedException after the
		/// stream is closed through WindowTokenAddinManager.AddView.
		/// </summary>
		internal static long AddView(System.IO.Stream e) => e.Length;
	}
	internal sealed class SolutionAddinManager
	{
		protected internal static readonly SolutionAddinManager reasonDisposed;
	}
	internal sealed class SolutionCollectionAddinManager
	{
		protected internal static readonly SolutionCollectionAddinManager reasonDisposed;
	}
	internal sealed class SolutionContextAddinManager
	{
		internal static readonly SolutionContextAddinManager reasonDisposed;
	}
	internal sealed class SolutionDictionaryAddinManager
	{
		protected internal static readonly SolutionDictionaryAddinManager reasonDisposed;
	}
	internal sealed class SolutionInvokerAddinManager
	{
		protected internal static readonly SolutionInvokerAddinManager reasonDisposed;
	}
	internal sealed class SolutionLayoutAddinManager
	{
		internal static readonly SolutionLayoutAddinManager reasonDisposed;
	}
	internal sealed class SolutionLoaderAddinManager
	{
		internal static readonly SolutionLoaderAddinManager reasonDisposed;
	}
	internal sealed class SolutionQueueAddinManager
	{
		internal static readonly SolutionQueueAddinManager reasonDisposed;
	}
	internal sealed class SolutionServiceAddinManager
	{
		internal static readonly SolutionServiceAddinManager reasonDisposed;
	}
	internal sealed class SolutionSettingsAddinManager
	{
		protected internal static readonly SolutionSettingsAddinManager reasonDisposed;
	}
	internal sealed class SolutionTokenAddinManager
	{
		internal static readonly SolutionTokenAddinManager reasonDisposed;
	}
	internal sealed class StoreCollectionAddinManager
	{
		internal static readonly StoreCollectionAddinManager reasonDisposed;
	}
	internal sealed class StoreContextAddinManager
	{
		internal static readonly StoreContextAddinManager reasonDisposed;
	}
	internal sealed class StoreEditorAddinManager
	{
		internal static readonly StoreEditorAddinManager reasonDisposed;
	}
	internal sealed class StoreEventArgsAddinManager
	{
		internal static readonly StoreEventArgsAddinManager reasonDisposed;
	}
	internal sealed class StoreFactoryAddinManager
	{
		protected internal static readonly StoreFactoryAddinManager reasonDisposed;
		/// <summary>
		/// Forwards the Uri and nine strings to OAuth1A.GenerateSignature in the order received and
		/// returns its string result. The three out values are assigned by GenerateSignature and go
		/// straight into the caller's variables. Because all nine inputs are strings, a swapped
		/// argument compiles silently.
		/// </summary>
		internal static string AddView(TalvaFen.PluginCore.Transport.OAuth.OAuth1A e, System.Uri f, string g, string h, string i, string j, string k, string l, string m, string n, string o, out string p, out System.Collections.Generic.List<TalvaFen.PluginCore.Transport.Transport.QueryParameter> q, out string r) => e.GenerateSignature(f, g, h, i, j, k, l, m, n, o, out p, out q, out r);
	}
	internal sealed class StoreHelperAddinManager
	{
		protected internal static readonly StoreHelperAddinManager reasonDisposed;
	}
	internal sealed class StoreInfoAddinManager
	{
		internal static readonly StoreInfoAddinManager reasonDisposed;
	}
	internal sealed class StoreListAddinManager
	{
		protected internal static readonly StoreListAddinManager reasonDisposed;
	}
	internal sealed class StoreLoaderAddinManager
	{
		internal static readonly StoreLoaderAddinManager reasonDisposed;
	}
	internal sealed class StoreProviderAddinManager
	{
		protected internal static readonly StoreProviderAddinManager reasonDisposed;
	}
	internal sealed class StoreQueueAddinManager
	{
		internal static readonly StoreQueueAddinManager reasonDisposed;
	}
	internal sealed class StoreStackAddinManager
	{
		protected internal static readonly StoreStackAddinManager reasonDisposed;
	}
	internal sealed class StoreStreamAddinManager
	{
		internal static License reasonDisposed;
	}
	internal sealed class StoreTreeAddinManager
	{
		protected internal static readonly StoreTreeAddinManager reasonDisposed;
		/// <summary>
		/// Sends the format and arguments to LoggingHelper.DebugFormat, where any placeholders in f
		/// are filled from g. ReferenceSerializerAddinManager.AddView passes the same pair to Info
		/// instead.
		/// </summary>
		internal static void AddView(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.DebugFormat(f, g);
	}
	internal sealed class StreamDesignerAddinManager
	{
		protected internal static readonly StreamDesignerAddinManager reasonDisposed;
	}
	internal sealed class StreamHelperAddinManager
	{
		protected internal static readonly StreamHelperAddinManager reasonDisposed;
	}
	internal sealed class StreamInfoAddinManager
	{
		protected internal static readonly StreamInfoAddinManager reasonDisposed;
		/// <summary>
		/// Assigns credentials to the proxy object, and they are used for authentication on
		/// requests routed through that proxy. A null proxy throws NullReferenceException.
		/// </summary>
		internal static void AddView(System.Net.IWebProxy e, System.Net.ICredentials f) => e.Credentials = f;
	}
	internal sealed class StreamLoaderAddinManager
	{
		internal static readonly StreamLoaderAddinManager reasonDisposed;
	}
	internal sealed class StreamOptionsAddinManager
	{
		internal static readonly StreamOptionsAddinManager reasonDisposed;
	}
	internal sealed class StreamResolverAddinManager
	{
		internal static readonly StreamResolverAddinManager reasonDisposed;
	}
	internal sealed class StreamScopeAddinManager
	{
		protected internal static readonly StreamScopeAddinManager reasonDisposed;
	}
	internal sealed class StreamSerializerAddinManager
	{
		internal static readonly StreamSerializerAddinManager reasonDisposed;
	}
	internal sealed class StreamSettingsAddinManager
	{
		protected internal static readonly StreamSettingsAddinManager reasonDisposed;
	}
	internal sealed class StreamTypeAddinManager
	{
		protected internal static readonly StreamTypeAddinManager reasonDisposed;
	}
	internal sealed class StubAddinManager
	{
		internal static readonly StubAddinManager reasonDisposed;
	}
	internal sealed class StubContextAddinManager
	{
		internal static readonly StubContextAddinManager reasonDisposed;
	}
	internal sealed class StubDesignerAddinManager
	{
		protected internal static readonly StubDesignerAddinManager reasonDisposed;
	}
	internal sealed class StubDictionaryAddinManager
	{
		internal static readonly StubDictionaryAddinManager reasonDisposed;
	}
	internal sealed class StubInfoAddinManager
	{
		protected internal static readonly StubInfoAddinManager reasonDisposed;
	}
	internal sealed class StubLoaderAddinManager
	{
		protected internal static readonly StubLoaderAddinManager reasonDisposed;
	}
	internal sealed class StubManagerAddinManager
	{
		internal static readonly StubManagerAddinManager reasonDisposed;
	}
	internal sealed class StubSettingsAddinManager
	{
		internal static readonly StubSettingsAddinManager reasonDisposed;
		/// <summary>
		/// ToUpperInvariant ignores the current culture, so "title" becomes "TITLE" even under a
		/// Turkish culture, where culture-aware uppercasing would produce a dotted capital I. A
		/// null string throws NullReferenceException.
		/// </summary>
		internal static string AddView(string e) => e.ToUpperInvariant();
	}
	internal sealed class StubStackAddinManager
	{
		protected internal static readonly StubStackAddinManager reasonDisposed;
		/// <summary>
		/// DES works on 64-bit blocks, so the IV must be exactly 8 bytes, and any other length
		/// throws CryptographicException. It must be set before CreateEncryptor or CreateDecryptor
		/// is called without arguments, because those read the algorithm's current IV.
		/// </summary>
		internal static void AddView(System.Security.Cryptography.DESCryptoServiceProvider e, byte[] f) => e.IV = f;
	}
	internal sealed class StubStreamAddinManager
	{
		protected internal static readonly StubStreamAddinManager reasonDisposed;
	}
	internal sealed class SymbolAttributeAddinManager
	{
		protected internal static readonly SymbolAttributeAddinManager reasonDisposed;
	}
	internal sealed class SymbolDesignerAddinManager
	{
		internal static readonly SymbolDesignerAddinManager reasonDisposed;
	}
	internal sealed class SymbolFactoryAddinManager
	{
		protected internal static readonly SymbolFactoryAddinManager reasonDisposed;
	}
	internal sealed class SymbolListAddinManager
	{
		protected internal static readonly SymbolListAddinManager reasonDisposed;
		/// <summary>
		/// Sets the folder the file dialog opens in. It has to be assigned before the dialog is
		/// shown through TreeNodeQueueAddinManager.AddView to have any effect.
		/// </summary>
		internal static void AddView(Microsoft.Win32.OpenFileDialog e, string f) => e.InitialDirectory = f;
	}
	internal sealed class SymbolLoaderAddinManager
	{
		protected internal static readonly SymbolLoaderAddinManager reasonDisposed;
		/// <summary>
		/// Stream.Position has the same seekability rule as Length, so it throws
		/// NotSupportedException on non-seekable streams. Used with ServerTableAddinManager.AddView
		/// it gives the bytes left to read: a Length of 1000 and a Position of 250 leave 750.
		/// </summary>
		internal static long AddView(System.IO.Stream e) => e.Position;
	}
	internal sealed class SymbolManagerAddinManager
	{
		internal static readonly SymbolManagerAddinManager reasonDisposed;
		protected internal static readonly SymbolManagerAddinManager logInstance;
	}
	internal sealed class SymbolSerializerAddinManager
	{
		protected internal static readonly SymbolSerializerAddinManager reasonDisposed;
	}
	internal sealed class SymbolTableAddinManager
	{
		internal static readonly SymbolTableAddinManager reasonDisposed;
	}
	internal sealed class SymbolTypeAddinManager
	{
		protected internal static readonly SymbolTypeAddinManager reasonDisposed;
		/// <summary>
		/// Stream.Read copies up to h bytes into f starting at index g and returns how many it
		/// actually read. That can be fewer than h, for example 1200 of 4096, and 0 means the end
		/// of the stream. A caller that needs exactly h bytes must loop. If g plus h exceeds
		/// f.Length, ArgumentException is thrown.
		/// </summary>
		internal static int AddView(System.IO.Stream e, byte[] f, int g, int h) => e.Read(f, g, h);
	}
	internal sealed class TemplateContextAddinManager
	{
		internal static readonly TemplateContextAddinManager reasonDisposed;
	}
	internal sealed class TemplateConverterAddinManager
	{
		internal static readonly TemplateConverterAddinManager reasonDisposed;
	}
	internal sealed class TemplateDesignerAddinManager
	{
		internal static readonly TemplateDesignerAddinManager reasonDisposed;
	}
	internal sealed class TemplateDictionaryAddinManager
	{
		internal static readonly TemplateDictionaryAddinManager reasonDisposed;
	}
	internal sealed class TemplateHelperAddinManager
	{
		protected internal static readonly TemplateHelperAddinManager reasonDisposed;
		/// <summary>
		/// Returns the object the ResponseStream member yields. Stream is a reference type, so
		/// reading or closing the result affects that same stream for every other holder of the
		/// reference.
		/// </summary>
		internal static System.IO.Stream AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.ResponseStream;
	}
	internal sealed class TemplateInvokerAddinManager
	{
		protected internal static readonly TemplateInvokerAddinManager reasonDisposed;
	}
	internal sealed class TemplateLayoutAddinManager
	{
		internal static readonly TemplateLayoutAddinManager reasonDisposed;
	}
	internal sealed class TemplateLoaderAddinManager
	{
		protected internal static readonly TemplateLoaderAddinManager reasonDisposed;
	}
	internal sealed class TemplateSiteAddinManager
	{
		internal static readonly TemplateSiteAddinManager reasonDisposed;
	}
	internal sealed class TemplateTableAddinManager
	{
		internal static Type reasonDisposed;
	}
	internal sealed class TemplateTypeAddinManager
	{
		protected internal static readonly TemplateTypeAddinManager reasonDisposed;
	}
	internal sealed class TextFileAddinManager
	{
		internal static readonly TextFileAddinManager reasonDisposed;
	}
	internal sealed class TextFileDesignerAddinManager
	{
		protected internal static readonly TextFileDesignerAddinManager reasonDisposed;
		/// <summary>
		/// HttpWebRequest.ServicePoint is the connection manager for the request's host. Settings
		/// changed on it, such as connection limits, apply to every request to that endpoint, not
		/// only this one.
		/// </summary>
		internal static System.Net.ServicePoint AddView(System.Net.HttpWebRequest e) => e.ServicePoint;
	}
	internal sealed class TextFileEditorAddinManager
	{
		protected internal static readonly TextFileEditorAddinManager reasonDisposed;
	}
	internal sealed class TextFileListAddinManager
	{
		internal static readonly TextFileListAddinManager reasonDisposed;
	}
	internal sealed class TextFileLoaderAddinManager
	{
		protected internal static readonly TextFileLoaderAddinManager reasonDisposed;
	}
	internal sealed class TextFileOptionsAddinManager
	{
		protected internal static readonly TextFileOptionsAddinManager reasonDisposed;
		/// <summary>
		/// Returns the Authorization member of the transport data. Null is returned as is, and a
		/// null transport data object throws NullReferenceException.
		/// </summary>
		internal static string AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.Authorization;
	}
	internal sealed class TextFileProviderAddinManager
	{
		protected internal static readonly TextFileProviderAddinManager reasonDisposed;
	}
	internal sealed class TextFileSetAddinManager
	{
		protected internal static readonly TextFileSetAddinManager reasonDisposed;
	}
	internal sealed class TextFileStackAddinManager
	{
		internal static readonly TextFileStackAddinManager reasonDisposed;
	}
	internal sealed class ToolbarAddinManager
	{
		internal static readonly ToolbarAddinManager reasonDisposed;
	}
	internal sealed class ToolbarConverterAddinManager
	{
		internal static readonly ToolbarConverterAddinManager reasonDisposed;
	}
	internal sealed class ToolbarEditorAddinManager
	{
		protected internal static readonly ToolbarEditorAddinManager reasonDisposed;
		/// <summary>
		/// Sets the User-Agent header of the request. HttpWebRequest throws
		/// InvalidOperationException when headers are changed after GetRequestStream or GetResponse
		/// has started the request, so this must be called first.
		/// </summary>
		internal static void AddView(System.Net.HttpWebRequest e, string f) => e.UserAgent = f;
	}
	internal sealed class ToolbarHelperAddinManager
	{
		protected internal static readonly ToolbarHelperAddinManager reasonDisposed;
	}
	internal sealed class ToolbarInfoAddinManager
	{
		internal static readonly ToolbarInfoAddinManager reasonDisposed;
	}
	internal sealed class ToolbarInvokerAddinManager
	{
		protected internal static readonly ToolbarInvokerAddinManager reasonDisposed;
	}
	internal sealed class ToolbarProviderAddinManager
	{
		protected internal static readonly ToolbarProviderAddinManager reasonDisposed;
	}
	internal sealed class ToolbarResolverAddinManager
	{
		protected internal static readonly ToolbarResolverAddinManager reasonDisposed;
	}
	internal sealed class ToolbarSerializerAddinManager
	{
		internal static readonly ToolbarSerializerAddinManager reasonDisposed;
	}
	internal sealed class ToolbarSetAddinManager
	{
		internal static readonly ToolbarSetAddinManager reasonDisposed;
	}
	internal sealed class ToolbarStackAddinManager
	{
		internal static readonly ToolbarStackAddinManager reasonDisposed;
	}
	internal sealed class ToolbarTokenAddinManager
	{
		internal static readonly ToolbarTokenAddinManager reasonDisposed;
	}
	internal sealed class ToolboxCollectionAddinManager
	{
		internal static readonly ToolboxCollectionAddinManager reasonDisposed;
	}
	internal sealed class ToolboxEditorAddinManager
	{
		protected internal static readonly ToolboxEditorAddinManager reasonDisposed;
	}
	internal sealed class ToolboxInfoAddinManager
	{
		internal static readonly ToolboxInfoAddinManager reasonDisposed;
		/// <summary>
		/// Returns a new OpenFileDialog with default settings on each call. It is configured
		/// through SymbolListAddinManager.AddView and shown through
		/// TreeNodeQueueAddinManager.AddView.
		/// </summary>
		internal static Microsoft.Win32.OpenFileDialog AddView() => new Microsoft.Win32.OpenFileDialog();
	}
	internal sealed class ToolboxListAddinManager
	{
		internal static readonly ToolboxListAddinManager reasonDisposed;
		/// <summary>
		/// string.Compare with an ignoreCase flag uses the current culture and returns a negative,
		/// zero or positive value. Compare("abc", "ABC", true) gives 0, while false gives a nonzero
		/// result. A null string sorts before any other string, and two nulls compare equal.
		/// </summary>
		internal static int AddView(string e, string f, bool g) => string.Compare(e, f, g);
	}
	internal sealed class ToolboxLoaderAddinManager
	{
		internal static readonly ToolboxLoaderAddinManager reasonDisposed;
		/// <summary>
		/// Returns a new empty, growable MemoryStream with Length and Position both 0. The caller
		/// owns the stream and is responsible for closing it.
		/// </summary>
		internal static System.IO.MemoryStream AddView() => new System.IO.MemoryStream();
	}
	internal sealed class ToolboxProviderAddinManager
	{
		internal static readonly ToolboxProviderAddinManager reasonDisposed;
	}
	internal sealed class ToolboxQueueAddinManager
	{
		protected internal static readonly ToolboxQueueAddinManager reasonDisposed;
	}
	internal sealed class ToolboxScopeAddinManager
	{
		protected internal static readonly ToolboxScopeAddinManager reasonDisposed;
	}
	internal sealed class ToolboxSettingsAddinManager
	{
		internal static readonly ToolboxSettingsAddinManager reasonDisposed;
	}
	internal sealed class TreeNodeCollectionAddinManager
	{
		protected internal static readonly TreeNodeCollectionAddinManager reasonDisposed;
	}
	internal sealed class TreeNodeLayoutAddinManager
	{
		internal static readonly TreeNodeLayoutAddinManager reasonDisposed;
	}
	internal sealed class TreeNodeListAddinManager
	{
		protected internal static readonly TreeNodeListAddinManager reasonDisposed;
	}
	internal sealed class TreeNodeQueueAddinManager
	{
		protected internal static readonly TreeNodeQueueAddinManager reasonDisposed;
		/// <summary>
		/// Shows the file dialog modally and blocks until it closes. It returns true when the user
		/// confirms a file and false when the user cancels. The return type is nullable only
		/// because of the WPF signature.
		/// </summary>
		internal static bool? AddView(Microsoft.Win32.OpenFileDialog e) => e.ShowDialog();
	}
	internal sealed class TreeNodeServiceAddinManager
	{
		protected internal static readonly TreeNodeServiceAddinManager reasonDisposed;
	}
	internal sealed class TreeNodeTableAddinManager
	{
		internal static readonly TreeNodeTableAddinManager reasonDisposed;
		/// <summary>
		/// Returns LoggingHelper.Instance. This is the object that ReferenceSerializerAddinManager,
		/// StoreTreeAddinManager and WindowAttributeAddinManager take as the first argument of
		/// their AddView methods.
		/// </summary>
		internal static TalvaFen.Logging.LoggingHelper AddView() => TalvaFen.Logging.LoggingHelper.Instance;
	}
	internal sealed class TreeNodeTreeAddinManager
	{
		protected internal static readonly TreeNodeTreeAddinManager reasonDisposed;
	}
	internal sealed class TreeNodeTypeAddinManager
	{
		internal static readonly TreeNodeTypeAddinManager reasonDisposed;
	}
	internal sealed class VectorAddinManager
	{
		protected internal static readonly VectorAddinManager reasonDisposed;
		/// <summary>
		/// Returns the AssemblyName member of the transport data. A null transport data object
		/// throws NullReferenceException.
		/// </summary>
		internal static string AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.AssemblyName;
	}
	internal sealed class VectorContextAddinManager
	{
		protected internal static readonly VectorContextAddinManager reasonDisposed;
	}
	internal sealed class VectorEditorAddinManager
	{
		protected internal static readonly VectorEditorAddinManager reasonDisposed;
		/// <summary>
		/// Returns only the exception's Message text. The exception type, inner exceptions and
		/// stack trace are not part of the result.
		/// </summary>
		internal static string AddView(System.Exception e) => e.Message;
	}
	internal sealed class VectorListAddinManager
	{
		protected internal static readonly VectorListAddinManager reasonDisposed;
	}
	internal sealed class VectorLoaderAddinManager
	{
		internal static readonly VectorLoaderAddinManager reasonDisposed;
		/// <summary>
		/// Assembly.GetExecutingAssembly returns the assembly holding the code that is running,
		/// which here is this method. The result is therefore the assembly built from this file,
		/// whichever assembly made the call.
		/// </summary>
		internal static System.Reflection.Assembly AddView() => System.Reflection.Assembly.GetExecutingAssembly();
	}
	internal sealed class VectorOptionsAddinManager
	{
		protected internal static readonly VectorOptionsAddinManager reasonDisposed;
	}
	internal sealed class VectorProviderAddinManager
	{
		internal static readonly VectorProviderAddinManager reasonDisposed;
		protected internal static readonly VectorProviderAddinManager logInstance;
		/// <summary>
		/// Reads only the Url member of the transport data, despite the method's name. A null
		/// argument throws NullReferenceException.
		/// </summary>
		internal static string ShowIcon(TalvaFen.PluginCore.Transport.TransportData e) => e.Url;
	}
	internal sealed class VectorScopeAddinManager
	{
		protected internal static readonly VectorScopeAddinManager reasonDisposed;
	}
	internal sealed class VectorTableAddinManager
	{
		protected internal static readonly VectorTableAddinManager reasonDisposed;
		/// <summary>
		/// Returns the PostData stream held by the transport data, as the same reference. Reads
		/// through the result move the position that every other holder of that stream sees.
		/// </summary>
		internal static System.IO.Stream AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.PostData;
	}
	internal sealed class VectorTokenAddinManager
	{
		protected internal static readonly VectorTokenAddinManager reasonDisposed;
		/// <summary>
		/// Adds the handler to the button's Click event. Adding the same handler twice makes it run
		/// twice per click. The button keeps the handler, and its target object, reachable until
		/// the handler is removed.
		/// </summary>
		internal static void AddView(System.Windows.Controls.Button e, System.Windows.RoutedEventHandler f) => e.Click += f;
	}
	internal sealed class ViewDictionaryAddinManager
	{
		internal static readonly ViewDictionaryAddinManager reasonDisposed;
	}
	internal sealed class ViewEditorAddinManager
	{
		internal static readonly ViewEditorAddinManager reasonDisposed;
		/// <summary>
		/// File.ReadAllText loads the whole file into one string. It detects the encoding from a
		/// byte order mark and otherwise reads UTF-8. It throws FileNotFoundException or
		/// DirectoryNotFoundException for missing paths, and memory use grows with the file's size.
		/// </summary>
		internal static string AddView(string e) => System.IO.File.ReadAllText(e);
	}
	internal sealed class ViewFactoryAddinManager
	{
		internal static readonly ViewFactoryAddinManager reasonDisposed;
	}
	internal sealed class ViewServiceAddinManager
	{
		internal static readonly ViewServiceAddinManager reasonDisposed;
	}
	internal sealed class ViewSetAddinManager
	{
		internal static readonly ViewSetAddinManager reasonDisposed;
	}
	internal sealed class ViewSiteAddinManager
	{
		internal static readonly ViewSiteAddinManager reasonDisposed;
		/// <summary>
		/// Builds a Uri of the requested kind. Passing UriKind.Absolute with a relative string such
		/// as "img/a.png" throws UriFormatException, while RelativeOrAbsolute accepts both kinds of
		/// string.
		/// </summary>
		internal static System.Uri AddView(string e, System.UriKind f) => new System.Uri(e, f);
	}
	internal sealed class ViewTableAddinManager
	{
		internal static readonly ViewTableAddinManager reasonDisposed;
		protected internal static readonly ViewTableAddinManager logInstance;
		/// <summary>
		/// Reads only the BytesReceived count from the transport data, despite the method's name.
		/// </summary>
		internal static long ShowIcon(TalvaFen.PluginCore.Transport.TransportData e) => e.BytesReceived;
	}
	internal sealed class ViewTreeAddinManager
	{
		protected internal static readonly ViewTreeAddinManager reasonDisposed;
	}
	internal sealed class ViewTypeAddinManager
	{
		internal static readonly ViewTypeAddinManager reasonDisposed;
	}
	internal sealed class WindowAddinManager
	{
		protected internal static readonly WindowAddinManager reasonDisposed;
	}
	internal sealed class WindowAttributeAddinManager
	{
		protected internal static readonly WindowAttributeAddinManager reasonDisposed;
		/// <summary>
		/// Casting the string to object selects the Warn overload that takes an object, rather than
		/// any overload that takes a string.
		/// </summary>
		internal static void AddView(TalvaFen.Logging.LoggingHelper e, string f) => e.Warn((object)f);
	}
	internal sealed class WindowCollectionAddinManager
	{
		protected internal static readonly WindowCollectionAddinManager reasonDisposed;
		/// <summary>
		/// OutputBlockSize is the number of bytes the transform writes per block. For a DES
		/// transform it is 8, which matches the 64-bit block size.
		/// </summary>
		internal static int AddView(System.Security.Cryptography.ICryptoTransform e) => e.OutputBlockSize;
	}
	internal sealed class WindowContextAddinManager
	{
		protected internal static readonly WindowContextAddinManager reasonDisposed;
	}
	internal sealed class WindowDesignerAddinManager
	{
		protected internal static readonly WindowDesignerAddinManager reasonDisposed;
	}
	internal sealed class WindowEditorAddinManager
	{
		protected internal static readonly WindowEditorAddinManager reasonDisposed;
		/// <summary>
		/// InputBlockSize is the number of bytes the transform takes per block, 8 for DES. For
		/// example, 20 input bytes make two full 8-byte blocks for TransformBlock, and the
		/// remaining 4 bytes go to TransformFinalBlock.
		/// </summary>
		internal static int AddView(System.Security.Cryptography.ICryptoTransform e) => e.InputBlockSize;
	}
	internal sealed class WindowEventArgsAddinManager
	{
		protected internal static readonly WindowEventArgsAddinManager reasonDisposed;
		/// <summary>
		/// string.Length counts UTF-16 code units, not bytes and not visible characters. An emoji
		/// outside the Basic Multilingual Plane counts as 2, and a null string throws
		/// NullReferenceException.
		/// </summary>
		internal static int AddView(string e) => e.Length;
	}
	internal sealed class WindowFactoryAddinManager
	{
		protected internal static readonly WindowFactoryAddinManager reasonDisposed;
		/// <summary>
		/// Starts an asynchronous read of up to h bytes into f at offset g. The callback i runs
		/// when the read completes, and j comes back as AsyncState. The byte count is only
		/// available by passing the returned IAsyncResult to EndRead.
		/// </summary>
		internal static System.IAsyncResult AddView(System.IO.Stream e, byte[] f, int g, int h, System.AsyncCallback i, object j) => e.BeginRead(f, g, h, i, j);
	}
	internal sealed class WindowInfoAddinManager
	{
		protected internal static readonly WindowInfoAddinManager reasonDisposed;
	}
	internal sealed class WindowScopeAddinManager
	{
		internal static readonly WindowScopeAddinManager reasonDisposed;
	}
	internal sealed class WindowServiceAddinManager
	{
		internal static readonly WindowServiceAddinManager reasonDisposed;
		protected internal static readonly WindowServiceAddinManager logInstance;
	}
	internal sealed class WindowSetAddinManager
	{
		internal static readonly WindowSetAddinManager reasonDisposed;
	}
	internal sealed class WindowSiteAddinManager
	{
		internal static readonly WindowSiteAddinManager reasonDisposed;
	}
	internal sealed class WindowStreamAddinManager
	{
		internal static readonly WindowStreamAddinManager reasonDisposed;
	}
	internal sealed class WindowTableAddinManager
	{
		internal static readonly WindowTableAddinManager reasonDisposed;
	}
	internal sealed class WindowTokenAddinManager
	{
		protected internal static readonly WindowTokenAddinManager reasonDisposed;
		/// <summary>
		/// Closes the stream and releases its resources. After this, Read, Length and Position on
		/// most stream types throw ObjectDisposedException, so it belongs after the last use of the
		/// stream.
		/// </summary>
		internal static void AddView(System.IO.Stream e) => e.Close();
	}
	internal sealed class WindowTreeAddinManager
	{
		internal static readonly WindowTreeAddinManager reasonDisposed;
	}
	internal sealed class WindowTypeAddinManager
	{
		protected internal static readonly WindowTypeAddinManager reasonDisposed;
	}
	internal sealed class XmlFileContextAddinManager
	{
		internal static readonly XmlFileContextAddinManager reasonDisposed;
	}
	internal sealed class XmlFileConverterAddinManager
	{
		protected internal static readonly XmlFileConverterAddinManager reasonDisposed;
	}
	internal sealed class XmlFileDesignerAddinManager
	{
		internal static readonly XmlFileDesignerAddinManager reasonDisposed;
	}
	internal sealed class XmlFileDictionaryAddinManager
	{
		protected internal static readonly XmlFileDictionaryAddinManager reasonDisposed;
	}
	internal sealed class XmlFileEventArgsAddinManager
	{
		protected internal static readonly XmlFileEventArgsAddinManager reasonDisposed;
	}
	internal sealed class XmlFileListAddinManager
	{
		internal static readonly XmlFileListAddinManager reasonDisposed;
	}
	internal sealed class XmlFileServiceAddinManager
	{
		internal static readonly XmlFileServiceAddinManager reasonDisposed;
		protected internal static readonly XmlFileServiceAddinManager logInstance;
	}
	internal sealed class XmlFileSiteAddinManager
	{
		internal static readonly XmlFileSiteAddinManager reasonDisposed;
	}
	internal sealed class XmlFileStackAddinManager
	{
		internal static readonly XmlFileStackAddinManager reasonDisposed;
	}
	internal sealed class XmlFileTokenAddinManager
	{
		internal static readonly XmlFileTokenAddinManager reasonDisposed;
	}
}
