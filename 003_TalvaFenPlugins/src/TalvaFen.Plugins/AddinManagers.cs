// The AddinManager family's proxies that the first commit names and lacks (Transport, PluginPanelStyle, the resource
// decoder): each stands for one call.
namespace TalvaFen.Plugins
{
	internal sealed class AssemblyStreamAddinManager
	{
		internal static System.Net.WebResponse AddView(System.Net.WebRequest e, System.IAsyncResult f) => e.EndGetResponse(f);
	}

	internal sealed class AssistantDesignerAddinManager
	{
		internal static void AddView(TalvaFen.Logging.LoggingHelper e, string f, System.Exception g) => e.Error(f, g);
	}

	internal sealed class AssistantEditorAddinManager
	{
		internal static System.Windows.Window AddView() => TalvaFen.PluginCore.PluginServices.GetInstance.MainWindow;
	}

	internal sealed class AssistantHelperAddinManager
	{
		internal static System.Exception AddView(string e) => new System.Exception(e);
	}

	internal sealed class AssistantServiceAddinManager
	{
		internal static System.Net.ICredentials AddView() => System.Net.CredentialCache.DefaultCredentials;
	}

	internal sealed class AssistantSetAddinManager
	{
		internal static TalvaFen.PluginCore.LivePlugins AddView() => TalvaFen.PluginCore.LivePlugins.Instance;
	}

	internal sealed class BitmapSettingsAddinManager
	{
		internal static System.Uri AddView(string e) => new System.Uri(e);
	}

	internal sealed class BitmapStackAddinManager
	{
		internal static System.Security.Cryptography.DESCryptoServiceProvider AddView() => new System.Security.Cryptography.DESCryptoServiceProvider();
	}

	internal sealed class BookmarkCollectionAddinManager
	{
		internal static TalvaFen.PluginCore.Structures.PluginEnableCallback AddView(TalvaFen.PluginCore.Structures.PluginDescription e) => e.EnableChanged;
	}

	internal sealed class BookmarkManagerAddinManager
	{
		internal static System.IFormatProvider AddView() => System.Globalization.CultureInfo.InvariantCulture;
	}

	internal sealed class BookmarkScopeAddinManager
	{
		internal static System.IO.StreamWriter AddView(System.IO.Stream e) => new System.IO.StreamWriter(e);
	}

	internal sealed class BookmarkSettingsAddinManager
	{
		internal static void AddView(System.Net.HttpWebRequest e, string f) => e.Accept = f;
	}

	internal sealed class BookmarkSiteAddinManager
	{
		internal static System.Diagnostics.Process AddView(string e) => System.Diagnostics.Process.Start(e);
	}

	internal sealed class BookmarkTokenAddinManager
	{
		internal static void AddView(TalvaFen.PluginCore.Transport.OAuth.AuthBrowser e, string f) => e.Title = f;
	}

	internal sealed class BuilderInfoAddinManager
	{
		internal static void AddView(TalvaFen.PluginCore.Transport.Transport.OAuthCallback e, bool f, object g, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> h) => e(f, g, h);
	}

	internal sealed class BuilderProviderAddinManager
	{
		internal static void AddView(TalvaFen.PluginCore.Structures.LiveProgressBarInfo e, bool f) => e.IsCancelled = f;
	}

	internal sealed class BuilderServiceAddinManager
	{
		internal static void AddView(object e) => System.Threading.Monitor.Exit(e);
	}

	internal sealed class ClientAddinManager
	{
		internal static long AddView(string e, System.Globalization.NumberStyles f) => long.Parse(e, f);
	}

	internal sealed class ClientInvokerAddinManager
	{
		internal static System.Net.WebResponse AddView(System.Net.HttpWebRequest e) => e.GetResponse();
	}

	internal sealed class ClientTypeAddinManager
	{
		internal static System.IO.FileInfo AddView(string e) => new System.IO.FileInfo(e);
	}

	internal sealed class CommandAttributeAddinManager
	{
		internal static int AddView(System.IO.Stream e, System.IAsyncResult f) => e.EndRead(f);
	}

	internal sealed class CommandScopeAddinManager
	{
		internal static void AddView(System.Net.HttpWebRequest e, System.Net.ICredentials f) => e.Credentials = f;
	}

	internal sealed class CommandSiteAddinManager
	{
		internal static void AddView(TalvaFen.PluginCore.Transport.TransportData e, System.IO.Stream f) => e.PostData = f;
	}

	internal sealed class ComponentInfoAddinManager
	{
		internal static bool AddView(TalvaFen.PluginCore.LivePlugins e, string f, string g, string h, string i, string j) => e.CreateTrialLicense(f, g, h, i, j);
	}

	internal sealed class ComponentStreamAddinManager
	{
		internal static object AddView(System.Windows.FrameworkElement e, string f) => e.TryFindResource(f);
	}

	internal sealed class ConditionDictionaryAddinManager
	{
		internal static object AddView(System.IAsyncResult e) => e.AsyncState;
	}

	internal sealed class ConditionLayoutAddinManager
	{
		internal static long AddView(System.IO.FileInfo e) => e.Length;
	}

	internal sealed class ConditionSerializerAddinManager
	{
		internal static int AddView(System.IO.Stream e) => e.ReadByte();
	}

	internal sealed class ConfigEditorAddinManager
	{
		internal static string AddView(Microsoft.Win32.OpenFileDialog e) => e.FileName;
	}

	internal sealed class ConnectionSiteAddinManager
	{
		internal static void AddView(int e) => System.Threading.Thread.Sleep(e);
	}

	internal sealed class ContextContextAddinManager
	{
		internal static System.Net.WebResponse AddView(System.Net.WebException e) => e.Response;
	}

	internal sealed class ContextFactoryAddinManager
	{
		internal static void AddView(Microsoft.Win32.OpenFileDialog e, string f) => e.Filter = f;
	}

	internal sealed class ControlListAddinManager
	{
		internal static void AddView(System.IO.StreamWriter e, string f) => e.Write(f);
	}

	internal sealed class ControlProviderAddinManager
	{
		internal static string AddView() => typeof(TalvaFen.PluginCore.LivePlugins).Assembly.GetName().Version.ToString();
	}

	internal sealed class ControlQueueAddinManager
	{
		internal static long AddView(System.Net.WebResponse e) => e.ContentLength;
	}

	internal sealed class ControlSerializerAddinManager
	{
		internal static int AddView(string e, string f) => e.IndexOf(f, System.StringComparison.Ordinal);
	}

	internal sealed class DeploymentCollectionAddinManager
	{
		internal static byte[] AddView(System.Security.Cryptography.ICryptoTransform e, byte[] f, int g, int h) => e.TransformFinalBlock(f, g, h);
	}

	internal sealed class DeploymentManagerAddinManager
	{
		internal static void AddView(System.IO.MemoryStream e, int f) => e.Capacity = f;
	}

	internal sealed class DeviceConverterAddinManager
	{
		internal static void AddView(System.Net.HttpWebRequest e, bool f) => e.AllowAutoRedirect = f;
	}

	internal sealed class DeviceLoaderAddinManager
	{
		internal static void AddView(object e) => System.Threading.Monitor.Enter(e);
	}

	internal sealed class DeviceStackAddinManager
	{
		internal static void AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.Complete();
	}

	internal sealed class DeviceTableAddinManager
	{
		internal static System.IO.MemoryStream AddView(int e) => new System.IO.MemoryStream(e);
	}

	internal sealed class DialogAddinManager
	{
		internal static string AddView(System.Environment.SpecialFolder e) => System.Environment.GetFolderPath(e);
	}

	internal sealed class DialogEditorAddinManager
	{
		internal static void AddView(System.IO.StreamWriter e) => e.Close();
	}

	internal sealed class DialogInfoAddinManager
	{
		internal static System.IO.FileStream AddView(string e, System.IO.FileMode f, System.IO.FileAccess g) => new System.IO.FileStream(e, f, g);
	}

	internal sealed class DialogStackAddinManager
	{
		internal static void AddView(System.Net.HttpWebRequest e, string f) => e.ContentType = f;
	}

	internal sealed class DirectoryAttributeAddinManager
	{
		internal static System.IO.Stream AddView(System.Net.WebResponse e) => e.GetResponseStream();
	}

	internal sealed class DirectoryEditorAddinManager
	{
		internal static void AddView(System.IO.Stream e, long f) => e.Position = f;
	}

	internal sealed class DirectoryResolverAddinManager
	{
		internal static string AddView(System.IFormatProvider e, string f, object[] g) => string.Format(e, f, g);
	}

	internal sealed class DirectorySetAddinManager
	{
		internal static TalvaFen.PluginCore.Transport.Transport.UploadStatusCallback AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.UploadCallback;
	}

	internal sealed class DiskAddinManager
	{
		internal static string AddView(TalvaFen.PluginCore.Transport.OAuth.OAuth1A e) => e.GenerateNonce();
	}

	internal sealed class DockingPaneAttributeAddinManager
	{
		internal static void AddView(System.Windows.Controls.Image e, System.Windows.Input.MouseButtonEventHandler f) => e.MouseLeftButtonUp += f;
	}

	internal sealed class DockingPaneManagerAddinManager
	{
		internal static void AddView(System.Net.HttpWebRequest e, long f) => e.ContentLength = f;
	}

	internal sealed class DockingPaneStackAddinManager
	{
		internal static bool AddView(ref bool? e) => e.GetValueOrDefault();
	}

	internal sealed class DomainDictionaryAddinManager
	{
		internal static int AddView(System.Security.Cryptography.ICryptoTransform e, byte[] f, int g, int h, byte[] i, int j) => e.TransformBlock(f, g, h, i, j);
	}

	internal sealed class DomainSerializerAddinManager
	{
		internal static object AddView() => new object();
	}

	internal sealed class DriveQueueAddinManager
	{
		internal static int AddView(string e, char f) => e.IndexOf(f);
	}

	internal sealed class DriveStackAddinManager
	{
		internal static System.IO.Stream AddView(System.Net.HttpWebRequest e) => e.GetRequestStream();
	}

	internal sealed class DriveStreamAddinManager
	{
		internal static System.Net.WebHeaderCollection AddView(System.Net.HttpWebRequest e) => e.Headers;
	}
}
