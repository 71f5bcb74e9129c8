// The AddinManager family's proxies that the plug-in's files name and no filler holds (the plug-in, its view model
// and person model, the network converter, the resource decoder): each stands for one call.
namespace TalvaFen.Plugins.SocialView
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Cryptography;
    using Newtonsoft.Json.Linq;
    using TalvaFen.Data.Objects;
    using TalvaFen.Data.Objects.Objects;
    using TalvaFen.Logging;
    using TalvaFen.PluginCore;
    using TalvaFen.PluginCore.Transport;
    using Controller = global::SocialView.SocialController;
    using Model = global::SocialView.SocialViewModel;
    using Person = global::SocialView.SocialPersonModel;
    using Profile = global::SocialView.SocialProfileModel;

    internal sealed class ActionDesignerAddinManager
    {
        internal static string AddView(IGrouping<string, global::SocialView.SocialLinkModel> e) => e.Key;
    }

    internal sealed class ActionSettingsAddinManager
    {
        internal static void AddView(byte[] e) => Array.Reverse(e);
    }

    internal sealed class ActivatorCollectionAddinManager
    {
        internal static string AddView(string e, int f, int g) => e.Substring(f, g);
    }

    internal sealed class ActivatorContextAddinManager
    {
        internal static void AddView(HashSet<Profile> e, HashSet<Profile> f) => e.UnionWith(f);
    }

    internal sealed class ActivityQueueAddinManager
    {
        internal static bool AddView(Model e) => e.IsAuthorized;
    }

    internal sealed class AspectFactoryAddinManager
    {
        internal static void AddView(object e) => System.Threading.Monitor.Enter(e);
    }

    internal sealed class AssistantOptionsAddinManager
    {
        internal static string AddView(Uri e) => e.Host;
    }

    internal sealed class AssistantSettingsAddinManager
    {
        internal static void AddView(object e) => System.Threading.Monitor.Exit(e);
    }

    internal sealed class BitmapDictionaryAddinManager
    {
        internal static int AddView(NodeDictionaryAddinManager<string, int> e) => e.Count;
    }

    internal sealed class BitmapFactoryAddinManager
    {
        internal static TalvaFen.Utilities.Utility AddView() => TalvaFen.Utilities.Utility.Instance;
    }

    internal sealed class BitmapManagerAddinManager
    {
        internal static JObject AddView(string e) => global::SocialView.Utility.GetCachedJsonResult(e);
    }

    internal sealed class BitmapQueueAddinManager
    {
        internal static string ShowIcon(global::SocialView.SocialLocationModel e) => e.Display;
    }

    internal sealed class BitmapSetAddinManager
    {
        internal static void AddView(Person e, global::SocialView.SocialCompanyModel f) => e.CompanyDescription = f;
    }

    internal sealed class BookmarkFactoryAddinManager
    {
        internal static string AddView(IGrouping<string, global::SocialView.SocialNameModel> e) => e.Key;
    }

    internal sealed class BuilderLayoutAddinManager
    {
        internal static string AddView(JToken e) => (string)e;
    }

    internal sealed class CommandServiceAddinManager
    {
        internal static int AddView(ICryptoTransform e, byte[] f, int g, int h, byte[] i, int j) => e.TransformBlock(f, g, h, i, j);
    }

    internal sealed class ComponentResolverAddinManager
    {
        internal static int AddView(ICryptoTransform e) => e.OutputBlockSize;
    }

    internal sealed class ComponentSettingsAddinManager
    {
        internal static void AddView(List<Profile> e, Comparison<Profile> f) => e.Sort(f);
    }

    internal sealed class ComponentTokenAddinManager
    {
        internal static int AddView(OutlineConverterAddinManager<string, int> e) => e.Count;
    }

    internal sealed class ConfigDictionaryAddinManager
    {
        internal static long AddView(string e, System.Globalization.NumberStyles f) => long.Parse(e, f);
    }

    internal sealed class ConnectionDictionaryAddinManager
    {
        internal static bool AddView(LivePlugins.CustomPluginOperationCallback e, bool f, string g, PluginOperations h) => e(f, g, h);
    }

    internal sealed class ConnectionInvokerAddinManager
    {
        internal static HashSet<global::SocialView.SocialLinkModel> AddView(Person e) => e.SocialWebLinks;
    }

    internal sealed class ContextInvokerAddinManager
    {
        internal static LoggingHelper AddView() => LoggingHelper.Instance;
    }

    internal sealed class ControlServiceAddinManager
    {
        internal static int AddView(Stream e) => e.ReadByte();
    }

    internal sealed class DatabaseAttributeAddinManager
    {
        internal static string AddView(LinkedInRecord e) => e.Uid;
    }

    internal sealed class DatabaseOptionsAddinManager
    {
        internal static int AddView(ICryptoTransform e) => e.InputBlockSize;
    }

    internal sealed class DeploymentConverterAddinManager
    {
        internal static HashSet<global::SocialView.SocialLocationModel> AddView(Person e) => e.SocialLocations;
    }

    internal sealed class DeploymentSettingsAddinManager
    {
        internal static string AddView(Profile e) => e.UserId;
    }

    internal sealed class DialogListAddinManager
    {
        internal static byte[] AddView(MemoryStream e) => e.ToArray();
    }

    internal sealed class DialogSettingsAddinManager
    {
        internal static void AddView(TwitterRecord e, string f) => e.Id = f;
    }

    internal sealed class DirectoryQueueAddinManager
    {
        internal static string AddView(global::SocialView.SocialLinkModel e) => e.Name;
    }

    internal sealed class DirectoryStackAddinManager
    {
        internal static long AddView(Stream e) => e.Length;
    }

    internal sealed class DockingPaneCollectionAddinManager
    {
        internal static bool AddView(string e) => string.IsNullOrEmpty(e);
    }

    internal sealed class DockingPaneDictionaryAddinManager
    {
        internal static T AddView<T>(IEnumerator<T> e) => e.Current;
    }

    internal sealed class DockingPaneSettingsAddinManager
    {
        internal static char AddView(string e, int f) => e[f];
    }

    internal sealed class DriveLoaderAddinManager
    {
        internal static void AddView(DESCryptoServiceProvider e, byte[] f) => e.IV = f;
    }

    internal sealed class EditorSettingsAddinManager
    {
        internal static string AddView(System.Resources.ResourceManager e, string f) => e.GetString(f, FileConverterStreamManager.Culture);
    }

    internal sealed class EmulatorListAddinManager
    {
        internal static string AddView(Model e) => e.RequestedPersonEmail;
    }

    internal sealed class FormFactoryAddinManager
    {
        internal static string AddView(Assembly e) => e.FullName;
    }

    internal sealed class FormScopeAddinManager
    {
        internal static void AddView(Model e, LivePersonInfoCallback f) => e.PersonInfoCallback = f;
    }

    internal sealed class FunctionCollectionAddinManager
    {
        internal static string AddView(Model e) => e.RequestedPersonName;
    }

    internal sealed class FunctionConverterAddinManager
    {
        internal static JToken AddView(JObject e, string f) => e[f];
    }

    internal sealed class FunctionEditorAddinManager
    {
        internal static bool AddView(string e, ref string f, bool g) => global::SocialView.Utility.AlreadyCached(e, ref f, g);
    }

    internal sealed class FunctionLoaderAddinManager
    {
        internal static void AddView(TwitterRecord e, string f) => e.ProfileUrl = f;
    }

    internal sealed class FunctionStreamAddinManager
    {
        internal static void AddView(MemoryStream e, int f) => e.Capacity = f;
    }

    internal sealed class FunctionTableAddinManager
    {
        internal static HashSet<global::SocialView.SocialNameModel> AddView(Person e) => e.SocialNames;
    }

    internal sealed class GroupInfoAddinManager
    {
        internal static void AddView(Model e, LivePictureCallback f) => e.PictureCallback = f;
    }

    internal sealed class GroupManagerAddinManager
    {
        internal static DESCryptoServiceProvider AddView() => new DESCryptoServiceProvider();
    }

    internal sealed class IconFactoryAddinManager
    {
        internal static string AddView(string e) => global::SocialView.Utility.GetUserFolder(e);
    }

    internal sealed class IconHelperAddinManager
    {
        internal static void AddView(Model e, string f) => e.AuthToken = f;
    }

    internal sealed class IconListAddinManager
    {
        internal static HashSet<global::SocialView.SocialOccupationsModel> AddView(Person e) => e.SocialOccupations;
    }

    internal sealed class IconProviderAddinManager
    {
        internal static HashSet<Profile> AddView(Person e) => e.SocialProfiles;
    }

    internal sealed class ImageHelperAddinManager
    {
        internal static JToken AddView(JObject e, string f) => e[f];
    }

    internal sealed class ImageSetAddinManager
    {
        internal static string AddView(Profile e) => e.UserName;
    }

    internal sealed class ImageTableAddinManager
    {
        internal static bool AddView(global::SocialView.SocialCompanyModel e) => e.IsValid();
    }

    internal sealed class LineFactoryAddinManager
    {
        internal static void ShowIcon(Controller e, string f, string g, bool h) => e.InitiateSocialSearch(f, g, h);
    }

    internal sealed class LineScopeAddinManager
    {
        internal static void AddView(FacebookRecord e, string f) => e.Url = f;
    }

    internal sealed class LineSettingsAddinManager
    {
        internal static void AddView(IDisposable e) => e.Dispose();
    }

    internal sealed class MemoryAttributeAddinManager
    {
        internal static HashSet<global::SocialView.SocialPhotoModel> ShowIcon(Person e) => e.SocialPhotos;
    }

    internal sealed class MemoryInfoAddinManager
    {
        internal static int AddView(Stream e, byte[] f, int g, int h) => e.Read(f, g, h);
    }

    internal sealed class MemoryStreamAddinManager
    {
        internal static string AddView(string e, string f) => global::SocialView.Utility.GetHashFolderPath(e, f);
    }

    internal sealed class MenuFactoryAddinManager
    {
        internal static void AddView(TwitterRecord e, string f) => e.ScreenName = f;
    }

    internal sealed class MenuItemAttributeAddinManager
    {
        internal static void AddView(Model e, string f) => e.RequestedPersonName = f;
    }

    internal sealed class MenuItemContextAddinManager
    {
        internal static MemoryStream AddView(int e) => new MemoryStream(e);
    }

    internal sealed class MenuItemEditorAddinManager
    {
        internal static void AddView(LoggingHelper e, string f) => e.Info(f);
    }

    internal sealed class MenuSerializerAddinManager
    {
        internal static IEqualityComparer<Profile> AddView() => EqualityComparer<Profile>.Default;
    }

    internal sealed class MethodConverterAddinManager
    {
        internal static HashSet<Profile> AddView(JArray e) => Profile.Parse(e);
    }

    internal sealed class MethodEventArgsAddinManager
    {
        internal static void AddView(HashSet<global::SocialView.SocialPhotoModel> e, HashSet<global::SocialView.SocialPhotoModel> f) => e.UnionWith(f);
    }

    internal sealed class NetworkLayoutAddinManager
    {
        internal static int AddView(string e, char f) => e.IndexOf(f);
    }

    internal sealed class NetworkSetAddinManager
    {
        internal static HashSet<Profile> AddView(IEnumerable<Profile> e) => new HashSet<Profile>(e);
    }

    internal sealed class NetworkTableAddinManager
    {
        internal static Assembly AddView() => Assembly.GetExecutingAssembly();
    }

    internal sealed class NodeHelperAddinManager
    {
        internal static System.IO.Compression.DeflateStream AddView(Stream e, System.IO.Compression.CompressionMode f) => new System.IO.Compression.DeflateStream(e, f);
    }

    internal sealed class NodeTokenAddinManager
    {
        internal static List<Profile> AddView() => new List<Profile>();
    }

    internal sealed class OptionsInvokerAddinManager
    {
        internal static global::SocialView.SocialProvider AddView(Profile e) => e.Provider;
    }

    internal sealed class OptionsListAddinManager
    {
        internal static void AddView(LinkedInRecord e, string f) => e.ProfileUrl = f;
    }

    internal sealed class OptionsResolverAddinManager
    {
        internal static void AddView(Transport e, string f, string g) => e.Register(f, g);
    }

    internal sealed class OutlineStackAddinManager
    {
        internal static System.Collections.ObjectModel.ObservableCollection<global::SocialView.SocialLinkModel> ShowIcon(global::SocialView.SocialCompanyModel e) => e.Links;
    }

    internal sealed class PackageResolverAddinManager
    {
        internal static void AddView(HashSet<global::SocialView.SocialNameModel> e, HashSet<global::SocialView.SocialNameModel> f) => e.UnionWith(f);
    }

    internal sealed class PageEventArgsAddinManager
    {
        internal static Uri AddView(string e) => new Uri(e);
    }

    internal sealed class PaneResolverAddinManager
    {
        internal static NotSupportedException AddView() => new NotSupportedException();
    }

    internal sealed class PaneScopeAddinManager
    {
        internal static Controller AddView() => Controller.Instance;
    }

    internal sealed class PartitionConverterAddinManager
    {
        internal static HashSet<global::SocialView.SocialLocationModel> AddView(JArray e) => global::SocialView.SocialLocationModel.Parse(e);
    }

    internal sealed class PartitionServiceAddinManager
    {
        internal static void AddView(global::SocialView.SocialViewPlugin e) => global::SocialView.Utility.GetPluginInstance<global::SocialView.PluginContext>().Plugin = e;
    }

    internal sealed class PartitionTypeAddinManager
    {
        internal static Model AddView() => Model.Instance;
    }

    internal sealed class PcitureTableAddinManager
    {
        internal static TwitterRecord AddView() => new TwitterRecord();
    }

    internal sealed class PluginSerializerAddinManager
    {
        internal static string ShowIcon(global::SocialView.SocialNameModel e) => e.FullName;
    }

    internal sealed class ProcessDictionaryAddinManager
    {
        internal static bool AddView(JObject e) => global::SocialView.Utility.IsValidJsonObject(e);
    }

    internal sealed class ProcessQueueAddinManager
    {
        internal static global::SocialView.SocialViewControl AddView() => new global::SocialView.SocialViewControl();
    }

    internal sealed class ProjectTypeAddinManager
    {
        internal static void AddView(HashSet<global::SocialView.SocialLocationModel> e, HashSet<global::SocialView.SocialLocationModel> f) => e.UnionWith(f);
    }

    internal sealed class QueueAttributeAddinManager
    {
        internal static object AddView() => new object();
    }

    internal sealed class QueueScopeAddinManager
    {
        internal static void AddView(Stream e, byte[] f, int g, int h) => e.Write(f, g, h);
    }

    internal sealed class ReferenceConverterAddinManager
    {
        internal static JToken AddView(JToken e, string f) => e[f];
    }

    internal sealed class ReferenceInvokerAddinManager
    {
        internal static void AddView(FacebookRecord e, string f) => e.Uid = f;
    }

    internal sealed class ReferenceScopeAddinManager
    {
        internal static string ShowIcon(global::SocialView.SocialLinkModel e) => e.Url;
    }

    internal sealed class RegistryTypeAddinManager
    {
        internal static Transport AddView() => Transport.Instance;
    }

    internal sealed class ResourceInfoAddinManager
    {
        internal static void AddView(Person e, string f) => e.Email = f;
    }

    internal sealed class ResourceSiteAddinManager
    {
        internal static void AddView(LinkedInRecord e, string f) => e.Uid = f;
    }

    internal sealed class SelectionLayoutAddinManager
    {
        internal static void AddView(DESCryptoServiceProvider e, byte[] f) => e.Key = f;
    }

    internal sealed class SolutionTypeAddinManager
    {
        internal static byte[] AddView(long e) => BitConverter.GetBytes(e);
    }

    internal sealed class StoreSiteAddinManager
    {
        internal static string AddView(IGrouping<string, global::SocialView.SocialLocationModel> e) => e.Key;
    }

    internal sealed class StubInvokerAddinManager
    {
        internal static System.Windows.Media.ImageSource AddView(string e, Assembly f) => TalvaFen.Utilities.Utility.Instance.GetImageSourceFromStream(f.GetManifestResourceStream(e));
    }

    internal sealed class StubQueueAddinManager
    {
        internal static void AddView(HashSet<global::SocialView.SocialLinkModel> e, HashSet<global::SocialView.SocialLinkModel> f) => e.UnionWith(f);
    }

    internal sealed class StubTokenAddinManager
    {
        internal static void AddView(global::SocialView.SocialViewPlugin e, int f) => e.OutlookVersion = f;
    }

    internal sealed class TemplateListAddinManager
    {
        internal static bool AddView(Profile e) => e.Questionable;
    }

    internal sealed class TemplateOptionsAddinManager
    {
        internal static bool AddView(System.Collections.IEnumerator e) => e.MoveNext();
    }

    internal sealed class TemplateStackAddinManager
    {
        internal static ICryptoTransform AddView(DESCryptoServiceProvider e) => e.CreateDecryptor();
    }

    internal sealed class TemplateStreamAddinManager
    {
        internal static FacebookRecord AddView() => new FacebookRecord();
    }

    internal sealed class TextFileContextAddinManager
    {
        internal static JObject AddView(JObject e) => Controller.GetToken(e);
    }

    internal sealed class TextFileQueueAddinManager
    {
        internal static void AddView(global::SocialView.SocialViewControl e, System.Windows.Visibility f) => e.Visibility = f;
    }

    internal sealed class TextFileScopeAddinManager
    {
        internal static void AddView(Model e, string f) => e.RequestedPersonEmail = f;
    }

    internal sealed class TextFileTableAddinManager
    {
        internal static void AddView(HashSet<global::SocialView.SocialOccupationsModel> e, HashSet<global::SocialView.SocialOccupationsModel> f) => e.UnionWith(f);
    }

    internal sealed class ToolboxAttributeAddinManager
    {
        internal static HashSet<global::SocialView.SocialNameModel> AddView(JArray e) => global::SocialView.SocialNameModel.Parse(e);
    }
}
