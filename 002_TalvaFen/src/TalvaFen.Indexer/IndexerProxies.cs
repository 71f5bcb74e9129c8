using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using TalvaFen.Data;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.Utilities;

namespace TalvaFen.Indexer
{
    internal sealed class ActionHelper
    {
        internal static string AddView(System.IFormatProvider e, string f, object[] g) => string.Format(e, f, g);
    }

    internal sealed class ActionOptions
    {
        internal static List<Folder> AddView() => new List<Folder>();
    }

    internal sealed class ActivatorInfo
    {
        internal static void AddView(DbTransaction e) => e.Commit();
    }

    internal sealed class ActivityManager
    {
        internal static void AddView(PersonInfoRecord e) => e.IsChanged = false;
    }

    internal sealed class ActivitySet
    {
        internal static string AddView(string e) => string.Concat(e).Trim();
    }

    internal sealed class AddinManagerAddinManager
    {
        internal static readonly string reasonDisposed;
    }

    internal sealed class AspectEventArgs
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.lastName = f;
    }

    internal sealed class AspectInfo
    {
        internal static DataSet AddView() => new DataSet();
    }

    internal sealed class AssemblyAttribute
    {
        internal static string AddView(PersonInfoRecord e) => e.BusinessPage;
    }

    internal sealed class BitmapContext
    {
        internal static string AddView(PersonInfoRecord e) => e.title;
    }

    internal sealed class BitmapInvoker
    {
        internal static bool AddView(string e) => File.Exists(e);
    }

    internal sealed class BitmapService
    {
        internal static CultureInfo AddView() => CultureInfo.InvariantCulture;
    }

    internal sealed class BookmarkList
    {
        internal static string AddView(string e) => DatabaseKey.Derive(e);
    }

    internal sealed class BuilderHelper
    {
        internal static DataRow AddView(DataRowCollection e, int f) => e[f];
    }

    internal sealed class BuilderSite
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.jobTitle = f;
    }

    internal sealed class ComponentConverter
    {
        internal static UserPictureType AddView(LiveIndexer e, string f) => e.getUserPictureTypeFromEmail(f);
    }

    internal sealed class ComponentDesigner
    {
        internal static Utility AddView() => Utility.Instance;
    }

    internal sealed class ComponentProvider
    {
        internal static void AddView(PersonInfoRecord e, UserPictureType f) => e.pictureType = f;
    }

    internal sealed class ConditionResolver
    {
        internal static string AddView(PersonInfoRecord e) => e.department;
    }

    internal sealed class ConditionTable
    {
        internal static string AddView(PersonInfoRecord e) => e.email;
    }

    internal sealed class ConfigLayout
    {
        internal static void AddView(LoggingHelper e, string f, Exception g) => e.Error(f, g);
    }

    internal sealed class ConfigLoader
    {
        internal static string AddView(string e, string f) => string.Concat(e, f);
    }

    internal sealed class ContextList
    {
        internal static void AddView(string e) => File.Delete(e);
    }

    internal sealed class ControlInvoker
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.notes = f;
    }

    internal sealed class DeploymentSet
    {
        internal static int AddView(List<PersonInfoRecord> e) => e.Count;
    }

    internal sealed class DeviceSerializer
    {
        internal static IDisposable AddView(object e) => (IDisposable)e;
    }

    internal sealed class DeviceService
    {
        internal static void AddView(List<string> e, string f) => e.Add(f);
    }

    internal sealed class DeviceToken
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.title = f;
    }

    internal sealed class DialogResolver
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.website = f;
    }

    internal sealed class DiskDesigner
    {
        internal static DbTransaction AddView(object e) => (DbTransaction)e;
    }

    internal sealed class DiskEditor
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.HomeAddress = f;
    }

    internal sealed class DiskFactory
    {
        internal static string AddView(PersonInfoRecord e) => e.jobTitle;
    }

    internal sealed class DriveInvoker
    {
        internal static DataTableCollection AddView(DataSet e) => e.Tables;
    }

    internal sealed class DriveLayout
    {
        internal static string AddView(PersonInfoRecord e) => e.company;
    }

    internal sealed class EditorQueue
    {
        internal static void AddView(LoggingHelper e, string f, object[] g) => e.DebugFormat(f, g);
    }

    internal sealed class EditorStack
    {
        internal static LoggingHelper AddView() => LoggingHelper.Instance;
    }

    internal sealed class EmulatorManager
    {
        internal static string AddView(Utility e, string f, string g) => e.GetUserPicture(f, g);
    }

    internal sealed class FileEventArgs
    {
        internal static int AddView(string e) => int.Parse(e, CultureInfo.InvariantCulture);
    }

    internal sealed class FileType
    {
        internal static int AddView(List<string> e) => e.Count;
    }

    internal sealed class FormConverter
    {
        internal static string[] AddView(Utility e, string f, bool g) => e.ExtractEmailsFromString(f, g);
    }

    internal sealed class FormEventArgs
    {
        internal static bool AddView(string e, ref long f) => long.TryParse(e, NumberStyles.Integer, CultureInfo.InvariantCulture, out f);

        internal static bool AddView(string e, ref int f) => int.TryParse(e, NumberStyles.Integer, CultureInfo.InvariantCulture, out f);
    }

    internal sealed class FormManager
    {
        internal static string AddView(object e) => Convert.ToString(e, CultureInfo.InvariantCulture);
    }

    internal sealed class FunctionQueue
    {
        internal static string AddView(PersonInfoRecord e) => e.lastName;
    }

    internal sealed class FunctionService
    {
        internal static string AddView(PersonInfoRecord e) => e.birthday;
    }

    internal sealed class GroupInvoker
    {
        internal static object AddView(DataRow e, string f) => e[f];
    }

    internal sealed class GroupLayout
    {
        internal static int AddView(PersonInfoRecord e) => (int)e.flags;
    }

    internal sealed class IconEventArgs
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.city = f;
    }

    internal sealed class ImageResolver
    {
        internal static string AddView(PersonInfoRecord e) => e.notes;
    }

    internal sealed class ImageSite
    {
        internal static long AddView(string e) => long.Parse(e, CultureInfo.InvariantCulture);
    }

    internal sealed class LineDesigner
    {
        internal static UserPictureType AddView(PersonInfoRecord e) => e.pictureType;
    }

    internal sealed class MemorySet
    {
        internal static void AddView(PersonInfoRecord e, UserFlags f) => e.flags = f;
    }

    internal sealed class MenuItemResolver
    {
        internal static string AddView(PersonInfoRecord e) => e.fax;
    }

    internal sealed class MenuItemSettings
    {
        internal static int AddView(DataRowCollection e) => e.Count;
    }

    internal sealed class MenuLayout
    {
        internal static List<PersonInfoRecord> AddView() => new List<PersonInfoRecord>();
    }

    internal sealed class MethodLayout
    {
        internal static void AddView(Utility e, string f, string g) => e.RemoveUserPicture(f, g);
    }

    internal sealed class NetworkHelper
    {
        internal static void AddView(List<PersonInfoRecord> e, PersonInfoRecord f) => e.Add(f);
    }

    internal sealed class NetworkInfo
    {
        internal static string AddView() => DatabaseKey.GetSeed();
    }

    internal sealed class NetworkOptions
    {
        internal static string AddView(PersonInfoRecord e) => e.fullName;
    }

    internal sealed class OptionsProvider
    {
        internal static UIntPtr AddView(string[] e) => (UIntPtr)(uint)e.Length;
    }

    internal sealed class OutlineInfo
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.country = f;
    }

    internal sealed class PaneQueue
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.nickName = f;
    }

    internal sealed class PartitionAttribute
    {
        internal static string AddView(string e, string f) => string.Concat(e, f);
    }

    internal sealed class PathOptions
    {
        internal static string AddView(PersonInfoRecord e) => e.lastName;
    }

    internal sealed class PcitureEditor
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.zip = f;
    }

    internal sealed class PcitureHelper
    {
        internal static string AddView(string e, string f, string g) => e.Replace(f, g);
    }

    internal sealed class PluginDictionary
    {
        internal static string AddView(Utility e, string f) => e.GetCountryFromCode(f);
    }

    internal sealed class PluginService
    {
        internal static string AddView(PersonInfoRecord e) => e.HomeAddress;
    }

    internal sealed class QueueResolver
    {
        internal static DataRowCollection AddView(DataTable e) => e.Rows;
    }

    internal sealed class QueueSettings
    {
        internal static void AddView(LoggingHelper e, string f, object[] g) => e.WarnFormat(f, g);
    }

    internal sealed class RegistryDesigner
    {
        internal static object[] AddView(int e) => new object[e];

        internal static Type LoadAssistant(RuntimeTypeHandle e) => Type.GetTypeFromHandle(e);
    }

    internal sealed class RegistryService
    {
        internal static DataTable AddView(DataTableCollection e, int f) => e[f];
    }

    internal sealed class ResourceFactory
    {
        internal static List<string> AddView() => new List<string>();
    }

    internal sealed class ResourceProvider
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.birthday = f;
    }

    internal sealed class ResourceStack
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.email = f;
    }

    internal sealed class SelectionConverter
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.department = f;
    }

    internal sealed class ServerSettings
    {
        internal static string AddView(PersonInfoRecord e) => e.nickName;
    }

    internal sealed class SolutionAttribute
    {
        internal static string AddView(Exception e) => e.Message;
    }

    internal sealed class SolutionManager
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.company = f;
    }

    internal sealed class SolutionSerializer
    {
        internal static string AddView(PersonInfoRecord e) => e.zip;
    }

    internal sealed class StoreInvoker
    {
        internal static void AddView(LoggingHelper e, string f, object[] g) => e.InfoFormat(f, g);
    }

    internal sealed class StoreService
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.picturePath = f;
    }

    internal sealed class StreamDictionary
    {
        internal static void AddView(LoggingHelper e, int f, int g, string h, object[] i) => e.LogPerformance(f, g, h, i);
    }

    internal sealed class StreamManager
    {
        internal static string AddView(PersonInfoRecord e) => e.firstName;
    }

    internal sealed class StreamTable
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.firstName = f;
    }

    internal sealed class StubFactory
    {
        internal static object AddView(DataRow e, int f) => e[f];
    }

    internal sealed class SymbolInvoker
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.BusinessPage = f;
    }

    internal sealed class TextFileService
    {
        internal static string AddView(string e, string f, string g) => string.Concat(e, f, g);
    }

    internal sealed class TextFileSite
    {
        internal static string AddView(PersonInfoRecord e) => e.country;
    }

    internal sealed class TextFileToken
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.fullName = f;
    }

    internal sealed class TextFileTree
    {
        internal static void AddView(LoggingHelper e, string f) => e.DebugFormat("{0}", f);
    }

    internal sealed class ToolbarDesigner
    {
        internal static string AddView(PersonInfoRecord e) => e.address;
    }

    internal sealed class Toolbox
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.address = f;
    }

    internal sealed class ToolboxConverter
    {
        internal static string AddView(string e, string f) => Path.Combine(e, f);
    }

    internal sealed class TreeNodeEditor
    {
        internal static DirectoryInfo AddView(string e) => Directory.CreateDirectory(e);
    }

    internal sealed class TreeNodeScope
    {
        internal static string AddView(PersonInfoRecord e) => e.website;
    }

    internal sealed class VectorSite
    {
        internal static int AddView(string e) => e.Length;
    }

    internal sealed class ViewDesigner
    {
        internal static int AddView() => Environment.TickCount;
    }

    internal sealed class WindowProvider
    {
        internal static string AddView(PersonInfoRecord e) => e.city;
    }

    internal sealed class XmlFileSettings
    {
        internal static void AddView(PersonInfoRecord e, string f) => e.fax = f;
    }
}
