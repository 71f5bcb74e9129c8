using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using TalvaFen.Teleporter.Components;
using static TalvaFen.Utilities.Win32Api;
using Interop.Redemption;
using Microsoft.Office.Interop.Outlook;
using CSharpArgumentInfo = Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo;

namespace TalvaFen.Teleporter
{
    internal sealed class AssemblyTypeSymbolLayout
    {
        internal static System.UIntPtr AddView(ParameterInfo[] e) => (System.UIntPtr) (uint) e.Length;
    }

    internal sealed class ClientStackSymbolLayout
    {
        internal static AppointmentItem AddView(object e) => e as AppointmentItem;
    }

    internal sealed class CommandInfoSymbolLayout
    {
        internal static ConstructorInfo AddView(object e) => e as ConstructorInfo;
    }

    internal sealed class CommandTreeSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(_Inspector).TypeHandle;
    }

    internal sealed class ComponentLayoutSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(object).TypeHandle;
    }

    internal sealed class ComponentSerializerSymbolLayout
    {
        internal static int AddView(object e) => (int) e;
    }

    internal sealed class ComponentStackSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(IRDOStoreEvents_Event).TypeHandle;
    }

    internal sealed class ConfigSymbolLayout
    {
        internal static OpCode[] AddView(int e) => new OpCode[e];
    }

    internal sealed class ConfigTokenSymbolLayout
    {
        internal static MAPIUtils AddView(object e) => (MAPIUtils) e;
    }

    internal sealed class ConnectionResolverSymbolLayout
    {
        internal static void AddView(ref KeyValuePair<string,string> e) => e = default(KeyValuePair<string,string>);
    }

    internal sealed class ConnectionStreamSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(int).TypeHandle;
    }

    internal sealed class ConnectionSymbolLayout
    {
        internal static RestrictionOr AddView(object e) => (RestrictionOr) e;
    }

    internal sealed class ContextEditorSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(IRDOFolderEvents_Event).TypeHandle;
    }

    internal sealed class ContextOptionsSymbolLayout
    {
        internal static MethodBase AddView(object e) => e as MethodBase;
    }

    internal sealed class ControlFactorySymbolLayout
    {
        internal static MAPITable AddView(object e) => (MAPITable) e;
    }

    internal sealed class ControlLoaderSymbolLayout
    {
        internal static char[] AddView(int e) => new char[e];
    }

    internal sealed class ControlTableSymbolLayout
    {
        internal static RDOEASAccount AddView(object e) => (RDOEASAccount) e;
    }

    internal sealed class DatabaseInfoSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(RDOReportItem).TypeHandle;
    }

    internal sealed class DatabaseStreamSymbolLayout
    {
        internal static SafeDistList AddView(object e) => (SafeDistList) e;
    }

    internal sealed class DeploymentStackSymbolLayout
    {
        internal static string AddView(object e, object m) => string.Concat(e, m);
    }

    internal sealed class DeviceListSymbolLayout
    {
        internal static RDOStore2 AddView(object e) => (RDOStore2) e;
    }

    internal sealed class DeviceResolverSymbolLayout
    {
        internal static SafeAppointmentItem AddView(object e) => (SafeAppointmentItem) e;
    }

    internal sealed class DirectoryContextSymbolLayout
    {
        internal static List<SocialFeedData> AddView(object e) => e as List<SocialFeedData>;
    }

    internal sealed class DirectoryTreeSymbolLayout
    {
        internal static SafeInspector AddView(object e) => (SafeInspector) e;
    }

    internal sealed class DiskInfoSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(_MailItem).TypeHandle;
    }

    internal sealed class DockingPaneResolverSymbolLayout
    {
        internal static SafeContactItem AddView(object e) => (SafeContactItem) e;
    }

    internal sealed class DockingPaneSymbolLayout
    {
        internal static SafeMailItem AddView(object e) => (SafeMailItem) e;
    }

    internal sealed class DomainProviderSymbolLayout
    {
        internal static ReportItem AddView(object e) => (ReportItem) e;
    }

    internal sealed class DomainTypeSymbolLayout
    {
        internal static bool AddView(object e) => (bool) e;
    }

    internal sealed class DriveAttributeSymbolLayout
    {
        internal static MethodInfo AddView(object e) => (MethodInfo) e;
    }

    internal sealed class EmulatorHelperSymbolLayout
    {
        internal static SafeMeetingItem AddView(object e) => (SafeMeetingItem) e;
    }

    internal sealed class EmulatorOptionsSymbolLayout
    {
        internal static AppointmentItem AddView(object e) => (AppointmentItem) e;
    }

    internal sealed class EmulatorSiteSymbolLayout
    {
        internal static Inspector AddView(object e) => (Inspector) e;
    }

    internal sealed class FileDesignerSymbolLayout
    {
        internal static Microsoft.Office.Interop.Outlook.Application AddView(object e) => (Microsoft.Office.Interop.Outlook.Application) e;
    }

    internal sealed class FileInvokerSymbolLayout
    {
        internal static ShowPanelDelegate AddView(object e) => (ShowPanelDelegate) e;
    }

    internal sealed class FileSetSymbolLayout
    {
        internal static IDisposable AddView(object e) => e as IDisposable;
    }

    internal sealed class FormAttributeSymbolLayout
    {
        internal static RDOContactItem AddView(object e) => (RDOContactItem) e;
    }

    internal sealed class FormTreeSymbolLayout
    {
        internal static RDOSearchFolder AddView(object e) => (RDOSearchFolder) e;
    }

    internal sealed class FunctionListSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(IRDOStoresEvents_Event).TypeHandle;
    }

    internal sealed class GroupSetSymbolLayout
    {
        internal static RDOFolder AddView(object e) => (RDOFolder) e;
    }

    internal sealed class GroupTypeSymbolLayout
    {
        internal static System.Byte[] AddView(int e) => new System.Byte[e];
    }

    internal sealed class IconOptionsSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(WindowPos).TypeHandle;
    }

    internal sealed class IconTreeSymbolLayout
    {
        internal static RDOExchangeMailboxStore AddView(object e) => (RDOExchangeMailboxStore) e;
    }

    internal sealed class ImageCollectionSymbolLayout
    {
        internal static SafeCurrentUser AddView(object e) => (SafeCurrentUser) e;
    }

    internal sealed class ImageEventArgsSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(OpCodes).TypeHandle;
    }

    internal sealed class ImageTreeSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(OutlookIndexerThread).TypeHandle;
    }

    internal sealed class LineStreamSymbolLayout
    {
        internal static void AddView(ref Dictionary<string,RDOStore>.Enumerator e) => e = default(Dictionary<string,RDOStore>.Enumerator);
    }

    internal sealed class MemoryEventArgsSymbolLayout
    {
        internal static RDOPstStore AddView(object e) => (RDOPstStore) e;
    }

    internal sealed class MemoryHelperSymbolLayout
    {
        internal static RDOAttachment AddView(object e) => (RDOAttachment) e;
    }

    internal sealed class MemoryLoaderSymbolLayout
    {
        internal static Type[] AddView(int e) => new Type[e];
    }

    internal sealed class MemoryTableSymbolLayout
    {
        internal static string[] AddView(int e) => new string[e];
    }

    internal sealed class MenuTableSymbolLayout
    {
        internal static System.Int32[] AddView(int e) => new System.Int32[e];
    }

    internal sealed class MethodLoaderSymbolLayout
    {
        internal static SafePostItem AddView(object e) => (SafePostItem) e;
    }

    internal sealed class NodeTableSymbolLayout
    {
        internal static CSharpArgumentInfo[] AddView(int e) => new CSharpArgumentInfo[e];
    }

    internal sealed class OptionsQueueSymbolLayout
    {
        internal static void AddView(ref POINT e) => e = default(POINT);
    }

    internal sealed class OptionsTableSymbolLayout
    {
        internal static RDOFolder2 AddView(object e) => (RDOFolder2) e;
    }

    internal sealed class OptionsTokenSymbolLayout
    {
        internal static RDOExchangeAccount AddView(object e) => (RDOExchangeAccount) e;
    }

    internal sealed class PackageStackSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(string).TypeHandle;
    }

    internal sealed class PageListSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(ToolbarProviderSymbolLayout).TypeHandle;
    }

    internal sealed class PaneInvokerSymbolLayout
    {
        internal static MeetingItem AddView(object e) => e as MeetingItem;
    }

    internal sealed class PaneSiteSymbolLayout
    {
        internal static MeetingItem AddView(object e) => (MeetingItem) e;
    }

    internal sealed class PartitionDesignerSymbolLayout
    {
        internal static nuint AddView(string[] e) => (nuint) e.Length;
    }

    internal sealed class PartitionInvokerSymbolLayout
    {
        internal static string AddView(string e, string m, string x, string y) => (string)e+m+x+y;
    }

    internal sealed class PartitionListSymbolLayout
    {
        internal static UIntPtr AddView(FieldInfo[] e) => (System.UIntPtr) (uint) e.Length;
    }

    internal sealed class PathContextSymbolLayout
    {
        internal static FieldInfo AddView(object e) => e as FieldInfo;
    }

    internal sealed class PathSettingsSymbolLayout
    {
        internal static System.Exception AddView(object e) => e as System.Exception;
    }

    internal sealed class PathStackSymbolLayout
    {
        internal static InvalidCastException AddView(object e) => e as InvalidCastException;
    }

    internal sealed class PluginCollectionSymbolLayout
    {
        internal static Microsoft.Office.Interop.Outlook.Selection AddView(object e) => (Microsoft.Office.Interop.Outlook.Selection) e;
    }

    internal sealed class PluginEventArgsSymbolLayout
    {
        internal static RestrictionAnd AddView(object e) => (RestrictionAnd) e;
    }

    internal sealed class PluginInfoSymbolLayout
    {
        internal static Interop.Redemption.MAPIFolder AddView(object e) => (Interop.Redemption.MAPIFolder) e;
    }

    internal sealed class ProcessServiceSymbolLayout
    {
        internal static ContactItem AddView(object e) => e as ContactItem;
    }

    internal sealed class ProjectStackSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(System.Collections.Generic.IEnumerable<Object>).TypeHandle;
    }

    internal sealed class ResourceAttributeSymbolLayout
    {
        internal static RDOPOP3Account AddView(object e) => (RDOPOP3Account) e;
    }

    internal sealed class SolutionFactorySymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(RDOFolder).TypeHandle;
    }

    internal sealed class StoreConverterSymbolLayout
    {
        internal static ReportItem AddView(object e) => e as ReportItem;
    }

    internal sealed class StoreLayoutSymbolLayout
    {
        internal static string AddView(object e) => e as String;
    }

    internal sealed class StoreManagerSymbolLayout
    {
        internal static void AddView(ref RECT e) => e = default(RECT);
    }
}
