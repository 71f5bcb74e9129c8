// T-family proxies that the indexer thread (OutlookIndexerThread) and its list splitter (DirectoryConverterStoreService)
// call and that no filler holds; their meaning is read from the calls. The data layer they reach is OutlookDataService.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Interop.Redemption;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.Teleporter.Components;
using TalvaFen.Utilities;
using TalvaFen.Utilities.Components.Ranking;
using TalvaFen.View.Controller;

namespace TalvaFen.Teleporter
{
    internal sealed class ActionQueueStoreService
    {
        internal static bool LoadAssistant(Dictionary<int, string> e, int f) => e.ContainsKey(f);
    }

    internal sealed class ActionStackStoreService
    {
        internal static void LoadAssistant(List<OutlookContact> e, OutlookContact f) => e.Add(f);
    }

    internal sealed class ActivatorAttributeStoreService
    {
        internal static void LoadAssistant(List<OutlookAttachmentRecord> e, OutlookAttachmentRecord f) => e.Add(f);
    }

    internal sealed class ActivityCollectionStoreService
    {
        internal static int LoadAssistant(ref KeyValuePair<int, string> e) => e.Key;
    }

    internal sealed class AddinServiceStoreService
    {
        internal static string LoadAssistant(RDOMail e) => e.CC;
    }

    internal sealed class AddinSettingsStoreService
    {
        internal static bool LoadAssistant(string e) => Path.HasExtension(e);
    }

    internal sealed class AssemblyEventArgsStoreService
    {
        internal static Dictionary<string, double> LoadAssistant() => new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
    }

    internal sealed class AssistantStreamStoreService
    {
        internal static void LoadAssistant(List<KeyValuePair<string, KeyValuePair<double, double>>> e, KeyValuePair<string, KeyValuePair<double, double>> f) => e.Add(f);
    }

    internal sealed class AssistantTokenStoreService
    {
        internal static OutlookDataService LoadAssistant() => OutlookDataService.Instance;
    }

    internal sealed class BookmarkDictionaryStoreService
    {
        internal static MemoryStream LoadAssistant(byte[] e) => new MemoryStream(e);
    }

    internal sealed class BuilderQueueStoreService
    {
        internal static bool LoadAssistant(string e, string f) => Utility.SetIndexStatus(e, f);
    }

    // The three calls of the indexer's progress to the View reach it once the View is up (its view model registered):
    // the indexer runs without it too, where WPF does not (Mono).
    internal sealed class ClientQueueStoreService
    {
        internal static void LoadAssistant(LiveViewController e, string f, string g, string h, string i, int j, string k)
        {
            if (InboxObjects.Instance.TalvaFenViewModel != null) e.UpdateIndexingProgress(f, g, h, i, j, k);
        }
    }

    internal sealed class ClientScopeStoreService
    {
        internal static HashSet<string> LoadAssistant(IEqualityComparer<string> e) => new HashSet<string>(e);
    }

    internal sealed class ClientSettingsStoreService
    {
        internal static RDOAttachment rootValues;
    }

    internal sealed class CommandResolverStoreService
    {
        internal static long LoadAssistant(OutlookMailRecord e) => e.SentTime;
    }

    internal sealed class ComponentInfoStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, int f, ref long g) => e.GetFolderTimeSpan(f, ref g);
    }

    internal sealed class ComponentTreeStoreService
    {
        internal static void LoadAssistant(PersonInfoRecord e, PersonInfoRecord f) => e.UpdateFromContact(f);
    }

    internal sealed class ConditionServiceStoreService
    {
        internal static string LoadAssistant(ref double e) => e.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    internal sealed class ConfigLayoutStoreService
    {
        internal static int LoadAssistant(StringBuilder e) => e.Length;
    }

    internal sealed class ConfigStackStoreService
    {
        internal static List<FolderClass> LoadAssistant(IList<FolderClass> e) => new List<FolderClass>(e);
    }

    internal sealed class ConnectionDictionaryStoreService
    {
        internal static void LoadAssistant(MailAlgorithm e) => e.ResetStatistics();
    }

    internal sealed class ContextStoreService
    {
        internal static bool LoadAssistant(OutlookDataService e, PersonInfoRecord f, bool g, bool h) => e.UpdatePersonInfo(f, g, h);
    }

    internal sealed class ContextTreeStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, int f, ref List<string> g, ref List<string> h) => e.GetIndexedMails(f, ref g, ref h);
    }

    internal sealed class DatabaseConverterStoreService
    {
        internal static int LoadAssistant(COMException e) => e.ErrorCode;
    }

    internal sealed class DatabaseQueueStoreService
    {
        internal static double LoadAssistant(ref KeyValuePair<string, double> e) => e.Value;
    }

    internal sealed class DatabaseStoreService
    {
        internal static bool LoadAssistant(FolderClass e) => e.IsSentFolder;
    }

    internal sealed class DeploymentQueueStoreService
    {
        internal static UserFlags LoadAssistant(PersonInfoRecord e) => e.flags;
    }

    internal sealed class DeviceTypeStoreService
    {
        internal static void LoadAssistant(LiveViewController e, string f, string g, IndexingState h, string i, int j, int k, string l)
        {
            if (InboxObjects.Instance.TalvaFenViewModel != null) e.UpdateIndexingStatus(f, g, h, i, j, k, l);
        }
    }

    internal sealed class DirectoryInfoStoreService
    {
        internal static int LoadAssistant(RDOAttachment e) => e.Size;
    }

    internal sealed class DirectorySetStoreService
    {
        internal static DateTime LoadAssistant(DateTime e) => e.ToLocalTime();
    }

    internal sealed class DiskEditorStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, string f, string g) => e.SetIndexedMail(f, g);
    }

    internal sealed class DiskProviderStoreService
    {
        internal static string LoadAssistant(ref KeyValuePair<int, string> e) => e.Value;
    }

    internal sealed class DiskResolverStoreService
    {
        internal static void LoadAssistant(OutlookDataService e) => e.Close();
    }

    internal sealed class DomainLoaderStoreService
    {
        internal static int LoadAssistant(OutlookMailRecord e) => e.FolderIndex;
    }

    internal sealed class DomainStackStoreService
    {
        internal static List<string> LoadAssistant(Utility e, string f) => e.GetLinks(f);
    }

    internal sealed class DomainStoreService
    {
        internal static List<int> LoadAssistant() => new List<int>();
    }

    internal sealed class DriveDesignerStoreService
    {
        internal static List<OutlookContact> rootValues;
    }

    internal sealed class DriveLayoutStoreService
    {
        internal static OutlookAttachmentRecord LoadAssistant(string e, long f, int g) => new OutlookAttachmentRecord(e, f, g);
    }

    internal sealed class EditorLoaderStoreService
    {
        internal static void LoadAssistant(PersonInfoRecord e, UserFlags f) => e.flags = f;
    }

    internal sealed class EmulatorQueueStoreService
    {
        internal static void LoadAssistant(LoggingHelper e, string f) => e.Warn(f);
    }

    internal sealed class EmulatorScopeStoreService
    {
        internal static int LoadAssistant(string e) => e.Length;
    }

    internal sealed class EmulatorTableStoreService
    {
        internal static int LoadAssistant(Dictionary<string, string> e) => e.Count;
    }

    internal sealed class EmulatorTreeStoreService
    {
        internal static bool LoadAssistant(OutlookDataService e, string f) => e.IsIndexedFolder(f);
    }

    internal sealed class FileConverterStoreService
    {
        internal static bool LoadAssistant(OutlookDataService e) => e.IsReady;
    }

    internal sealed class FormLayoutStoreService
    {
        internal static MailAlgorithm LoadAssistant() => MailAlgorithm.Instance;
    }

    internal sealed class FormResolverStoreService
    {
        internal static void LoadAssistant(LiveViewController e, bool f)
        {
            if (InboxObjects.Instance.TalvaFenViewModel != null) e.SetIndexing(f);
        }
    }

    internal sealed class FunctionLoaderStoreService
    {
        internal static void LoadAssistant(Dictionary<int, string> e, int f, string g) => e.Add(f, g);
    }

    internal sealed class FunctionQueueStoreService
    {
        internal static void LoadAssistant(OutlookIndexerThread e, bool f) => e.Start(f);
    }

    internal sealed class GroupLoaderStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, bool f) => e.Indexing = f;
    }

    internal sealed class GroupStackStoreService
    {
        internal static void LoadAssistant(PersonInfoRecord e, double f) => e.rank = f;
    }

    internal sealed class IconAttributeStoreService
    {
        internal static void LoadAssistant(int e) => System.Threading.Thread.Sleep(e);
    }

    internal sealed class IconDictionaryStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, OutlookMailRecord f, FolderType g, bool h) => e.IndexMail(f, g, h);
    }

    internal sealed class IconSerializerStoreService
    {
        internal static void LoadAssistant(OutlookIndexerThread e, bool f) => e.SignalThreadExit(f);
    }

    internal sealed class ImageCollectionStoreService
    {
        internal static bool LoadAssistant(HashSet<string> e, string f) => e.Add(f);
    }

    internal sealed class ImageEventArgsStoreService
    {
        internal static Dictionary<string, string> LoadAssistant(OutlookDataService e) => e.GetPendingMails();
    }

    internal sealed class MemoryQueueStoreService
    {
        internal static double LoadAssistant(OutlookDataService e, int f) => e.GetInitialRank(f);
    }

    internal sealed class MenuItemDesignerStoreService
    {
        internal static int LoadAssistant(List<OutlookMailRecord> e) => e.Count;
    }

    internal sealed class MenuItemProviderStoreService
    {
        internal static IEqualityComparer<string> LoadAssistant() => StringComparer.OrdinalIgnoreCase;
    }

    internal sealed class MenuItemSetStoreService
    {
        internal static double LoadAssistant(PersonInfoRecord e) => e.rank;
    }

    internal sealed class MenuItemStackStoreService
    {
        internal static string LoadAssistant(RDOMail e) => e.To;
    }

    internal sealed class MenuLayoutStoreService
    {
        internal static object LoadAssistant(Delegate e, string f, long g) => e.DynamicInvoke(f, g);
    }

    internal sealed class MenuTreeStoreService
    {
        internal static void LoadAssistant(MailAlgorithm e) => e.DumpStatistics();
    }

    internal sealed class MethodDesignerStoreService
    {
        internal static string LoadAssistant(PersonInfoRecord e) => e.email;
    }

    internal sealed class MethodEditorStoreService
    {
        internal static List<KeyValuePair<string, KeyValuePair<double, double>>> LoadAssistant() => new List<KeyValuePair<string, KeyValuePair<double, double>>>();
    }

    internal sealed class MethodLayoutStoreService
    {
        internal static string LoadAssistant(Utility e, int f, int g) => e.CalculateSpeed(f, g);
    }

    internal sealed class NetworkEditorStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, string f, double g) => e.SetRank(f, g);
    }

    internal sealed class NodeOptionsStoreService
    {
        internal static long LoadAssistant(int e, long f, long g) => Ranking.GetPeriodStart(e, f, g);
    }

    internal sealed class NodeTokenStoreService
    {
        internal static int LoadAssistant(OutlookDataService e) => e.PendingRecords;
    }

    internal sealed class OptionsStreamStoreService
    {
        internal static IEnumerator<OutlookContact> LoadAssistant(CMAPIUtils e) => e.GetOutlookContacts();
    }

    internal sealed class OutlineAttributeStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, PersonInfoRecord f) => e.UpdatePerson(f);
    }

    internal sealed class OutlineManagerStoreService
    {
        internal static bool LoadAssistant(string e, string f) => e.StartsWith(f, StringComparison.Ordinal);
    }

    internal sealed class OutlineSetStoreService
    {
        internal static void LoadAssistant(List<int> e, int f) => e.Add(f);
    }

    internal sealed class PackageContextStoreService
    {
        internal static void LoadAssistant(LoggingHelper e, string f) => e.Warn(f);
    }

    internal sealed class PackageDictionaryStoreService
    {
        internal static void LoadAssistant(Ranking e, string f, long g, Dictionary<string, double> h) => e.RankRecipients(f, g, h);
    }

    internal sealed class PackageInvokerStoreService
    {
        internal static bool LoadAssistant(List<int> e, int f) => e.Contains(f);
    }

    internal sealed class PackageSiteStoreService
    {
        internal static int LoadAssistant(List<OutlookContact> e) => e.Count;
    }

    internal sealed class TextFileHelperStoreService
    {
        internal static int LoadAssistant(object e) => Convert.ToInt32(e);
    }

    /// <summary>The data layer, whose flush the indexer thread calls as LoadAssistant().</summary>
    internal sealed class XmlFileLayoutStoreService
    {
        internal static OutlookDataService LoadAssistant => OutlookDataService.Instance;
    }
}
