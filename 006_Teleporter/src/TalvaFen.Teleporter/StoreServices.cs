using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Interop.Redemption;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using Ol = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Teleporter
{
    internal sealed class PackageLayoutStoreService
    {
        internal static byte[] rootValues;
    }

    internal sealed class ActionAttributeStoreService
    {
        internal static IntPtr LoadAssistant(IntPtr e, IntPtr f, string g, string h) => TalvaFen.Utilities.Win32Api.FindWindowEx(e, f, g, h);
    }

    internal sealed class ActivatorScopeStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, TalvaFen.Utilities.Win32Api.Win32WndProc> e, IntPtr f) => e.ContainsKey(f);
    }

    internal sealed class ActivatorTreeStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, TalvaFen.Teleporter.Wrappers.PanelHandles> e, IntPtr f) => e.Remove(f);
    }

    internal sealed class ActivityProviderStoreService
    {
        internal static int LoadAssistant(TalvaFen.Utilities.Win32Api.RECT e) => e.Top;
    }

    internal sealed class ActivitySetStoreService
    {
        internal static void LoadAssistant(Dictionary<IntPtr, TalvaFen.Teleporter.Wrappers.PanelHandles> e, IntPtr f, TalvaFen.Teleporter.Wrappers.PanelHandles g) => e.Add(f, g);
    }

    internal sealed class ActivityTreeStoreService
    {
        internal static IntPtr LoadAssistant(IntPtr e, int f) => TalvaFen.Utilities.Win32Api.GetWindowLong(e, f);
    }

    internal sealed class AspectEventArgsStoreService
    {
        internal static IntPtr LoadAssistant(ref KeyValuePair<IntPtr, IntPtr> e) => e.Key;
    }

    internal sealed class AssemblyStoreService
    {
        internal static IntPtr LoadAssistant(IntPtr e, IntPtr f, IntPtr g, IntPtr h, IntPtr i) => TalvaFen.Utilities.Win32Api.CallWindowProc(e, f, g, h, i);
    }

    internal sealed class AssistantLayoutStoreService
    {
        internal static int LoadAssistant(IntPtr e) => TalvaFen.Utilities.Win32Api.GetWindowTextLength(e);
    }

    internal sealed class BookmarkHelperStoreService
    {
        internal static IntPtr LoadAssistant(ref KeyValuePair<IntPtr, IntPtr> e) => e.Value;
    }

    internal sealed class BuilderEditorStoreService
    {
        internal static bool LoadAssistant(IntPtr e, int f, int g, int h, int i, bool j) => TalvaFen.Utilities.Win32Api.MoveWindow(e, f, g, h, i, j);
    }

    internal sealed class CommandLayoutStoreService
    {
        internal static IntPtr LoadAssistant(IntPtr e, int f, TalvaFen.Utilities.Win32Api.Win32WndProc g) => TalvaFen.Utilities.Win32Api.SetWindowLong(e, f, g);
    }

    internal sealed class ConditionListStoreService
    {
        internal static bool LoadAssistant(IntPtr e, ref TalvaFen.Utilities.Win32Api.RECT f) => TalvaFen.Utilities.Win32Api.GetWindowRect(e, ref f);
    }

    internal sealed class ConfigProviderStoreService
    {
        internal static void LoadAssistant(Dictionary<IntPtr, IntPtr> e, IntPtr f, IntPtr g) => e.Add(f, g);
    }

    internal sealed class ControlDesignerStoreService
    {
        internal static void LoadAssistant(Dictionary<IntPtr, BookmarkCollectionStoreService.DirectoryScopeStoreService> e, IntPtr f, BookmarkCollectionStoreService.DirectoryScopeStoreService g) => e.Add(f, g);
    }

    internal sealed class DeploymentEditorStoreService
    {
        internal static int LoadAssistant(TalvaFen.Utilities.Win32Api.RECT e) => e.Height;
    }

    internal sealed class DeviceFactoryStoreService
    {
        internal static void LoadAssistant(ref TalvaFen.Utilities.Win32Api.POINT e) => e = default(TalvaFen.Utilities.Win32Api.POINT);
    }

    internal sealed class DeviceProviderStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, IntPtr> e, IntPtr f) => e.ContainsKey(f);
    }

    internal sealed class DeviceTableStoreService
    {
        internal static int LoadAssistant(IntPtr e, System.Text.StringBuilder f, int g) => TalvaFen.Utilities.Win32Api.GetClassName(e, f, g);
    }

    internal sealed class DialogProviderStoreService
    {
        internal static void LoadAssistant(ref TalvaFen.Utilities.Win32Api.RECT e) => e = default(TalvaFen.Utilities.Win32Api.RECT);
    }

    internal sealed class DirectoryServiceStoreService
    {
        internal static System.Text.StringBuilder LoadAssistant(int e) => new System.Text.StringBuilder(e);
    }

    internal sealed class DockingPaneDesignerStoreService
    {
        internal static int LoadAssistant(ref IntPtr e) => e.ToInt32();
    }

    internal sealed class DomainManagerStoreService
    {
        internal static int LoadAssistant(IntPtr e, int f, IntPtr g) => (int)TalvaFen.Utilities.Win32Api.SetWindowLong(e, f, g).ToInt64();
    }

    internal sealed class EmulatorStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, BookmarkCollectionStoreService.DirectoryScopeStoreService> e, IntPtr f) => e.Remove(f);
    }

    internal sealed class FunctionManagerStoreService
    {
        internal static int LoadAssistant(IntPtr e, IntPtr f, ref TalvaFen.Utilities.Win32Api.POINT g, int h) => TalvaFen.Utilities.Win32Api.MapWindowPoints(e, f, ref g, h);
    }

    internal sealed class GroupManagerStoreService
    {
        internal static IntPtr LoadAssistant(IntPtr e, int f, IntPtr g) => TalvaFen.Utilities.Win32Api.SetWindowLong(e, f, g);
    }

    internal sealed class LineQueueStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, TalvaFen.Teleporter.Wrappers.PanelHandles> e, IntPtr f, ref TalvaFen.Teleporter.Wrappers.PanelHandles g) => e.TryGetValue(f, out g);
    }

    internal sealed class MemoryStoreService
    {
        internal static void LoadAssistant(BookmarkCollectionStoreService.DirectoryScopeStoreService e, IntPtr f, IntPtr g, IntPtr h) => e(f, g, h);
    }

    internal sealed class MemoryTreeStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, IntPtr> e, IntPtr f) => e.Remove(f);
    }

    internal sealed class MenuOptionsStoreService
    {
        internal static bool LoadAssistant(IntPtr e, IntPtr f) => e == f;
    }

    internal sealed class NetworkAttributeStoreService
    {
        internal static IEnumerator<IntPtr> LoadAssistant(IEnumerable<IntPtr> e) => e.GetEnumerator();
    }

    internal sealed class OptionsAttributeStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, TalvaFen.Teleporter.Wrappers.PanelHandles> e, IntPtr f) => e.ContainsKey(f);
    }

    internal sealed class OptionsManagerStoreService
    {
        internal static TalvaFen.Utilities.Win32Api.POINT[] LoadAssistant(int e) => new TalvaFen.Utilities.Win32Api.POINT[e];
    }

    internal sealed class OptionsTableStoreService
    {
        internal static int get_EditBitmap() => ToolbarProviderSymbolLayout.PaneWidth;
    }

    internal sealed class OutlineListStoreService
    {
        internal static IntPtr LoadAssistant(IntPtr e, IntPtr f) => TalvaFen.Utilities.Win32Api.SetParent(e, f);
    }

    internal sealed class OutlineSettingsStoreService
    {
        internal static bool LoadAssistant(IntPtr e, IntPtr f) => e != f;
    }

    internal sealed class PaneContextStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, BookmarkCollectionStoreService.DirectoryScopeStoreService> e, IntPtr f, ref BookmarkCollectionStoreService.DirectoryScopeStoreService g) => e.TryGetValue(f, out g);
    }

    internal sealed class PaneStoreService
    {
        internal static void FreeBookmark(BookmarkCollectionStoreService e, TalvaFenPaneLocation f) => e.CurrentTalvaFenPaneLocation = f;
    }

    internal sealed class PaneStreamStoreService
    {
        internal static bool LoadAssistant(Dictionary<IntPtr, IntPtr> e, IntPtr f, ref IntPtr g) => e.TryGetValue(f, out g);
    }

    internal sealed class AddinTreeStoreService
    {
        internal static MemoryStream LoadAssistant(int e) => new MemoryStream(e);
    }

    internal sealed class ActivityQueueStoreService
    {
        internal static object LoadAssistant() => new object();
    }

    internal sealed class FormInfoStoreService
    {
        internal static int LoadAssistant(string e, char f) => e.IndexOf(f);
    }

    internal sealed class DockingPaneQueueStoreService
    {
        internal static int LoadAssistant(string e, string f) => e.IndexOf(f);
    }

    internal sealed class IconHelperStoreService
    {
        internal static char LoadAssistant(string e, int f) => e[f];
    }

    internal sealed class MenuTableStoreService
    {
        internal static long LoadAssistant(string e, NumberStyles f) => long.Parse(e, f);
    }

    internal sealed class NodeStreamStoreService
    {
        internal static void LoadAssistant(object e) => Monitor.Exit(e);
    }

    internal sealed class BookmarkSettingsStoreService
    {
        internal static int LoadAssistant(Stream e) => e.ReadByte();
    }

    internal sealed class OutlineTableStoreService
    {
        internal static DESCryptoServiceProvider LoadAssistant() => new DESCryptoServiceProvider();
    }

    internal sealed class BuilderServiceStoreService
    {
        internal static byte[] LoadAssistant(int e) => new byte[e];
    }

    internal sealed class LineInvokerStoreService
    {
        internal static int LoadAssistant(Stream e, byte[] f, int g, int h) => e.Read(f, g, h);
    }

    internal sealed class DeploymentTreeStoreService
    {
        internal static void LoadAssistant(SymmetricAlgorithm e, byte[] f) => e.IV = f;
    }

    internal sealed class ClientEditorStoreService
    {
        internal static UIntPtr LoadAssistant(Array e) => (UIntPtr)(uint)e.Length;
    }

    internal sealed class ConfigLoaderStoreService
    {
        internal static Assembly LoadAssistant() => Assembly.GetExecutingAssembly();
    }

    internal sealed class BuilderListStoreService
    {
        internal static void LoadAssistant(MemoryStream e, int f) => e.Capacity = f;
    }

    internal sealed class FunctionProviderStoreService
    {
        internal static long LoadAssistant(Stream e) => e.Length;
    }

    internal sealed class AddinEditorStoreService
    {
        internal static void LoadAssistant(Stream e, long f) => e.Position = f;
    }

    internal sealed class ComponentHelperStoreService
    {
        internal static ICryptoTransform LoadAssistant(SymmetricAlgorithm e) => e.CreateDecryptor();
    }

    internal sealed class OutlineScopeStoreService
    {
        internal static long LoadAssistant(Stream e) => e.Position;
    }

    internal sealed class ActivitySettingsStoreService
    {
        internal static int LoadAssistant(ICryptoTransform e, byte[] f, int g, int h, byte[] i, int j) => e.TransformBlock(f, g, h, i, j);
    }

    internal sealed class PackageTreeStoreService
    {
        internal static void LoadAssistant(Stream e, byte[] f, int g, int h) => e.Write(f, g, h);
    }

    internal sealed class ActivitySiteStoreService
    {
        internal static DeflateStream LoadAssistant(Stream e, CompressionMode f) => new DeflateStream(e, f);
    }

    internal sealed class ActionConverterStoreService
    {
        internal static RDOStore LoadAssistant(Dictionary<string, RDOStore> e, string f) => e[f];
    }

    internal sealed class ActionManagerStoreService
    {
        internal static RDOFolders LoadAssistant(RDOFolder e) => e.Folders;
    }

    internal sealed class ActionScopeStoreService
    {
        internal static string[] LoadAssistant(string e, char[] f, System.StringSplitOptions g) => e.Split(f, g);
    }

    internal sealed class ActionSerializerStoreService
    {
        internal static RDOReportItem LoadAssistant(System.Func<CallSite, object, RDOReportItem> e, CallSite<System.Func<CallSite, object, RDOReportItem>> f, object g) => e(f, g);
    }

    internal sealed class ActionServiceStoreService
    {
        internal static bool LoadAssistant(FolderClass e) => e.IsValid();
    }

    internal sealed class ActionTableStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.JobTitle = f;
    }

    internal sealed class ActivatorEditorStoreService
    {
        internal static System.Runtime.CompilerServices.CallSiteBinder LoadAssistant(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags e, System.Type f, System.Type g) => Microsoft.CSharp.RuntimeBinder.Binder.Convert(e, f, g);
    }

    internal sealed class ActivatorEventArgsStoreService
    {
        internal static void LoadAssistant(System.IO.Stream e) => e.Close();
    }

    internal sealed class ActivityHelperStoreService
    {
        internal static string LoadAssistant(ref KeyValuePair<string, ObservableCollection<FolderClass>> e) => e.Key;
    }

    internal sealed class ActivityInvokerStoreService
    {
        internal static RDOMail LoadAssistant(RDOItems e, int f) => e[f];
    }

    internal sealed class ActivityServiceStoreService
    {
        internal static string LoadAssistant(OutlookEmailAccounts e) => e.AccountName;
    }

    internal sealed class ActivityStreamStoreService
    {
        internal static string LoadAssistant(Ol.ContactItem e) => e.Body;
    }

    internal sealed class AddinAttributeStoreService
    {
        internal static KeyValuePair<string, RDOItems> LoadAssistant(ref Dictionary<string, RDOItems>.Enumerator e) => e.Current;
    }

    internal sealed class AddinLoaderStoreService
    {
        internal static string LoadAssistant(string e) => System.IO.Path.GetExtension(e);
    }

    internal sealed class AddinManagerStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.Country;
    }

    internal sealed class AddinOptionsStoreService
    {
        internal static FolderClass LoadAssistant(string e, string f, int g, string h, string i, string j, int k, bool l, FolderType m, int n) => new FolderClass(e, f, g, h, i, j, k, l, m, n);
    }

    internal sealed class AddinScopeStoreService
    {
        internal static RDOAttachment LoadAssistant(object e) => (RDOAttachment)e;
    }

    internal sealed class AddinTokenStoreService
    {
        internal static int LoadAssistant(object e) => System.Runtime.InteropServices.Marshal.IsComObject(e) ? System.Runtime.InteropServices.Marshal.ReleaseComObject(e) : 0;
    }

    internal sealed class AddinTypeStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.Email;
    }

    internal sealed class AspectAttributeStoreService
    {
        internal static int LoadAssistant(byte[] e, int f) => System.BitConverter.ToInt32(e, f);
    }

    internal sealed class AspectCollectionStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.LinkedInDesignation;
    }

    internal sealed class AspectFactoryStoreService
    {
        internal static bool LoadAssistant(Dictionary<string, RDOStore> e, string f, ref RDOStore g) => e.TryGetValue(f, out g);
    }

    internal sealed class AspectInfoStoreService
    {
        internal static Dictionary<string, RDOSearchFolder>.Enumerator LoadAssistant(Dictionary<string, RDOSearchFolder> e) => e.GetEnumerator();
    }

    internal sealed class AspectStackStoreService
    {
        internal static string LoadAssistant(string e, string f) => string.Concat(e, f);
    }

    internal sealed class AssemblyListStoreService
    {
        internal static RDOAttachment LoadAssistant(RDOContactItem e, string f) => e.Attachments.Add(f);
    }

    internal sealed class AssemblyProviderStoreService
    {
        internal static bool LoadAssistant(string e, ref ulong f, ref ulong g, ref ulong h) { var d = new System.IO.DriveInfo(e); f = (ulong)d.AvailableFreeSpace; g = (ulong)d.TotalSize; h = (ulong)d.TotalFreeSpace; return true; }
    }

    internal sealed class AssistantAttributeStoreService
    {
        internal static bool LoadAssistant(RDOExchangeMailboxStore e) => e.IsCached;
    }

    internal sealed class AssistantFactoryStoreService
    {
        internal static object LoadAssistant(string e) => new System.IO.FileInfo(e).Length;
    }

    internal sealed class AssistantInvokerStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.WebPage = f;
    }

    internal sealed class AssistantLoaderStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.FullName;
    }

    internal sealed class AssistantResolverStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.MobileTelephoneNumber;
    }

    internal sealed class AssistantSerializerStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.BusinessAddressCountry = f;
    }

    internal sealed class AssistantSetStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.FirstName;
    }

    internal sealed class BitmapContextStoreService
    {
        internal static string LoadAssistant(FolderClass e) => e.EntryId;
    }

    internal sealed class BitmapConverterStoreService
    {
        internal static TxStoreKind LoadAssistant(RDOStore e) => e.StoreKind;
    }

    internal sealed class BitmapDictionaryStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.BusinessAddressStreet = f;
    }

    internal sealed class BitmapLoaderStoreService
    {
        internal static rdoExchangeConnectionMode LoadAssistant(RDOSession e) => e.ExchangeConnectionMode;
    }

    internal sealed class BitmapServiceStoreService
    {
        internal static object[] LoadAssistant(int e) => new object[e];
    }

    internal sealed class BitmapTableStoreService
    {
        internal static RDOStore LoadAssistant(RDOStores e, object f, object g) => e[f];
    }

    internal sealed class BitmapTreeStoreService
    {
        internal static int LoadAssistant(string e, string f, bool g) => string.Compare(e, f, g);
    }

    internal sealed class BookmarkInfoStoreService
    {
        internal static string LoadAssistant(Ol.ContactItem e) => e.Email3Address;
    }

    internal sealed class BookmarkInvokerStoreService
    {
        internal static string LoadAssistant(Ol.MAPIFolder e) => e.EntryID;
    }

    internal sealed class BookmarkProviderStoreService
    {
        internal static Dictionary<string, RDOItems>.Enumerator LoadAssistant(Dictionary<string, RDOItems> e) => e.GetEnumerator();
    }

    internal sealed class BookmarkQueueStoreService
    {
        internal static int LoadAssistant(RDOStores e) => e.Count;
    }

    internal sealed class BookmarkResolverStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.LastName = f;
    }

    internal sealed class BookmarkTableStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.JobTitle = f;
    }

    internal sealed class BuilderDictionaryStoreService
    {
        internal static Ol.MAPIFolder LoadAssistant(Ol.NameSpace e, Ol.OlDefaultFolders f) => e.GetDefaultFolder(f);
    }

    internal sealed class BuilderEventArgsStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.Department = f;
    }

    internal sealed class BuilderInfoStoreService
    {
        internal static void LoadAssistant(System.Text.StringBuilder e, string f, string g) => e.AppendFormat(f, g);
    }

    internal sealed class BuilderSiteStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.CompanyName;
    }

    internal sealed class BuilderStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.NickName;
    }

    internal sealed class BuilderTreeStoreService
    {
        internal static Ol.Attachments LoadAssistant(Ol.MailItem e) => e.Attachments;
    }

    internal sealed class BuilderTypeStoreService
    {
        internal static RDOAddressEntry LoadAssistant(RDOAddressEntries e, int f) => e[f];
    }

    internal sealed class ClientCollectionStoreService
    {
        internal static void LoadAssistant(Ol.MailItem e, string f) => e.Body = f;
    }

    internal sealed class ClientContextStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.LinkedInCompany;
    }

    internal sealed class ClientManagerStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.FirstName = f;
    }

    internal sealed class ClientSerializerStoreService
    {
        internal static string LoadAssistant(System.Text.StringBuilder e) => e.ToString();
    }

    internal sealed class ClientStackStoreService
    {
        internal static Ol.MailItem LoadAssistant(object e) => e as Ol.MailItem;
    }

    internal sealed class ClientTreeStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.StreetAddress;
    }

    internal sealed class CommandFactoryStoreService
    {
        internal static void LoadAssistant(PersonInfoRecord e, string f) => e.FullName = f;
    }

    internal sealed class CommandInfoStoreService
    {
        internal static void LoadAssistant(System.Threading.Thread e, System.Threading.ThreadPriority f) => e.Priority = f;
    }

    internal sealed class CommandListStoreService
    {
        internal static string LoadAssistant(string e, string f) => System.IO.Path.Combine(e, f);
    }

    internal sealed class CommandLoaderStoreService
    {
        internal static bool LoadAssistant(List<string> e, string f) => e.Contains(f);
    }

    internal sealed class CommandManagerStoreService
    {
        internal static RDORecipient LoadAssistant(RDORecipients e, object f) => e[f];
    }

    internal sealed class CommandServiceStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.StreetAddress;
    }

    internal sealed class CommandSetStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.Body = f;
    }

    internal sealed class CommandStoreService
    {
        internal static bool LoadAssistant(ref Dictionary<string, RDOSearchFolder>.Enumerator e) => e.MoveNext();
    }

    internal sealed class ComponentCollectionStoreService
    {
        internal static RDOFolder LoadAssistant(RDOAddressList e) => e.GetContactsFolder();
    }

    internal sealed class ComponentLayoutStoreService
    {
        internal static string LoadAssistant(ref System.DateTime e) => e.ToShortTimeString();
    }

    internal sealed class ComponentListStoreService
    {
        internal static void LoadAssistant(System.Reflection.EventInfo e, object f, System.Delegate g) => e.AddEventHandler(f, g);
    }

    internal sealed class ComponentManagerStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.MobileTelephoneNumber;
    }

    internal sealed class ConditionConverterStoreService
    {
        internal static int LoadAssistant(RDOExchangeMailboxStore e) => e.CachedModeFlags;
    }

    internal sealed class ConditionSerializerStoreService
    {
        internal static CallSite<System.Func<CallSite, object, byte[]>> LoadAssistant(System.Runtime.CompilerServices.CallSiteBinder e) => CallSite<System.Func<CallSite, object, byte[]>>.Create(e);
    }

    internal sealed class ConditionStreamStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.StateOrProvince;
    }

    internal sealed class ConditionTableStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.BusinessAddressState;
    }

    internal sealed class ConfigContextStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.StreetAddress = f;
    }

    internal sealed class ConfigListStoreService
    {
        internal static RDOItems LoadAssistant(ref KeyValuePair<string, RDOItems> e) => e.Value;
    }

    internal sealed class ConfigResolverStoreService
    {
        internal static bool LoadAssistant(System.Func<CallSite, object, bool> e, CallSite<System.Func<CallSite, object, bool>> f, object g) => e(f, g);
    }

    internal sealed class ConfigTokenStoreService
    {
        internal static string LoadAssistant(ref int e) => e.ToString();
    }

    internal sealed class ConfigTypeStoreService
    {
        internal static void LoadAssistant(object e, ref bool f) => System.Threading.Monitor.Enter(e, ref f);
    }

    internal sealed class ConnectionEventArgsStoreService
    {
        internal static void LoadAssistant(System.Text.StringBuilder e) => e.AppendLine();
    }

    internal sealed class ConnectionResolverStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.Email1Address;
    }

    internal sealed class ConnectionTokenStoreService
    {
        internal static string LoadAssistant(string e, string f, string g) => string.Format(e, f, g);
    }

    internal sealed class ContextDesignerStoreService
    {
        internal static ISystemMessageManager LoadAssistant(InboxObjects e) => e.SystemMessageManager;
    }

    internal sealed class ContextLayoutStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.WebPage = f;
    }

    internal sealed class ContextStreamStoreService
    {
        internal static void LoadAssistant(System.Reflection.EventInfo e, object f, System.Delegate g) => e.RemoveEventHandler(f, g);
    }

    internal sealed class ContextTypeStoreService
    {
        internal static void LoadAssistant(System.Threading.ManualResetEvent e) => e.WaitOne();
    }

    internal sealed class ControlAttributeStoreService
    {
        internal static RDOContactItem LoadAssistant(List<RDOContactItem> e, int f) => e[f];
    }

    internal sealed class ControlEditorStoreService
    {
        internal static int LoadAssistant(RDONicknames e) => e.Count;
    }

    internal sealed class ControlInfoStoreService
    {
        internal static bool LoadAssistant(Dictionary<string, RDOStore> e, string f) => e.ContainsKey(f);
    }

    internal sealed class ControlLayoutStoreService
    {
        internal static string LoadAssistant(RDOReportItem e) => e.Subject;
    }

    internal sealed class ControlOptionsStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.StateOrProvince;
    }

    internal sealed class ControlSetStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.Comments = f;
    }

    internal sealed class ControlStreamStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.JobTitle = f;
    }

    internal sealed class ControlTypeStoreService
    {
        internal static string LoadAssistant(RDOPstStore e) => e.PstPath;
    }

    internal sealed class DatabaseCollectionStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.City;
    }

    internal sealed class DatabaseEventArgsStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.FirstName;
    }

    internal sealed class DatabaseInfoStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(byte[]).TypeHandle;
    }

    internal sealed class DatabaseListStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(RDOReportItem).TypeHandle;
    }

    internal sealed class DatabaseSettingsStoreService
    {
        internal static object LoadAssistant(RDORecipient e, object f) => e.Fields[f];
    }

    internal sealed class DatabaseTreeStoreService
    {
        internal static void LoadAssistant(ref List<string>.Enumerator e) => e.Dispose();
    }

    internal sealed class DatabaseTypeStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.Department;
    }

    internal sealed class DeploymentAttributeStoreService
    {
        internal static System.Threading.Thread LoadAssistant(System.Threading.ParameterizedThreadStart e) => new System.Threading.Thread(e);
    }

    internal sealed class DeploymentDesignerStoreService
    {
        internal static bool LoadAssistant(System.Threading.ManualResetEvent e) => e.Set();
    }

    internal sealed class DeploymentFactoryStoreService
    {
        internal static AsyncObservableCollection<FolderClass> LoadAssistant(FolderClass e) => e.Folders;
    }

    internal sealed class DeploymentServiceStoreService
    {
        internal static RDONicknames LoadAssistant(RDOSession e, object f) => e.GetNicknames(f);
    }

    internal sealed class DeploymentSetStoreService
    {
        internal static ObservableCollection<FolderClass> LoadAssistant(ref KeyValuePair<string, ObservableCollection<FolderClass>> e) => e.Value;
    }

    internal sealed class DeviceResolverStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.CompanyName = f;
    }

    internal sealed class DeviceSiteStoreService
    {
        internal static byte[] LoadAssistant(OutlookContact e) => e.OutlookPicture;
    }

    internal sealed class DialogContextStoreService
    {
        internal static System.DateTime LoadAssistant(RDOMail e) => e.SentOn;
    }

    internal sealed class DialogConverterStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, object f) => e.Display(f);
    }

    internal sealed class DialogInfoStoreService
    {
        internal static AsyncObservableCollection<FolderClass> LoadAssistant() => new AsyncObservableCollection<FolderClass>();
    }

    internal sealed class DialogLoaderStoreService
    {
        internal static KeyValuePair<string, RDOStore> LoadAssistant(ref Dictionary<string, RDOStore>.Enumerator e) => e.Current;
    }

    internal sealed class DialogSettingsStoreService
    {
        internal static string LoadAssistant(object e) => e.ToString();
    }

    internal sealed class DialogSiteStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.Department;
    }

    internal sealed class DirectoryContextStoreService
    {
        internal static void LoadAssistant(RDOContactItem e) => e.Save();
    }

    internal sealed class DirectoryEventArgsStoreService
    {
        internal static int LoadAssistant(ref int e) => System.Threading.Interlocked.Decrement(ref e);
    }

    internal sealed class DirectoryFactoryStoreService
    {
        internal static void LoadAssistant(List<KeyValuePair<string, string>> e, KeyValuePair<string, string> f) => e.Add(f);
    }

    internal sealed class DirectoryListStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.BusinessAddressCountry = f;
    }

    internal sealed class DirectoryProviderStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.CompanyName;
    }

    internal sealed class DirectorySiteStoreService
    {
        internal static ObservableCollection<FolderClass> LoadAssistant(List<FolderClass> e) => new ObservableCollection<FolderClass>(e);
    }

    internal sealed class DiskCollectionStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.JobTitle;
    }

    internal sealed class DiskLoaderStoreService
    {
        internal static void LoadAssistant(OutlookContact e, byte[] f) => e.OutlookPicture = f;
    }

    internal sealed class DiskScopeStoreService
    {
        internal static int LoadAssistant(Dictionary<string, RDOItems> e) => e.Count;
    }

    internal sealed class DiskSerializerStoreService
    {
        internal static IEnumerator<FolderClass> LoadAssistant(ObservableCollection<FolderClass> e) => e.GetEnumerator();
    }

    internal sealed class DiskSiteStoreService
    {
        internal static object LoadAssistant(RDOSession e, object f, object g) => e.GetRDOObjectFromOutlookObject(f, g);
    }

    internal sealed class DiskStackStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.Address1;
    }

    internal sealed class DiskStreamStoreService
    {
        internal static bool LoadAssistant(object e) => System.Convert.ToBoolean(e);
    }

    internal sealed class DiskTypeStoreService
    {
        internal static object LoadAssistant(RDOSession e) => e.LoggedOn;
    }

    internal sealed class DockingPaneAttributeStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.MobileTelephoneNumber = f;
    }

    internal sealed class DockingPaneEventArgsStoreService
    {
        internal static RDOExchangeMailboxStore LoadAssistant(RDOStore e) => e as RDOExchangeMailboxStore;
    }

    internal sealed class DockingPaneListStoreService
    {
        internal static string LoadAssistant(Ol.ContactItem e) => e.EntryID;
    }

    internal sealed class DockingPaneManagerStoreService
    {
        internal static void LoadAssistant(Dictionary<string, RDOStore> e) => e.Clear();
    }

    internal sealed class DockingPaneSiteStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.Fax = f;
    }

    internal sealed class DockingPaneStreamStoreService
    {
        internal static string LoadAssistant(RDOAttachment e) => e.FileName;
    }

    internal sealed class DomainAttributeStoreService
    {
        internal static void LoadAssistant(List<PersonInfoRecord> e, PersonInfoRecord f) => e.Add(f);
    }

    internal sealed class DomainInfoStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.LastName;
    }

    internal sealed class DomainSiteStoreService
    {
        internal static string LoadAssistant(RDOFolder e) => e.EntryID;
    }

    internal sealed class DomainTokenStoreService
    {
        internal static object LoadAssistant(RDOMail e, object f) => e.Fields[f];
    }

    internal sealed class DomainTreeStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.Department;
    }

    internal sealed class DriveContextStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.BusinessAddressCity = f;
    }

    internal sealed class DriveInfoStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.LastName = f;
    }

    internal sealed class DriveLoaderStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.Address2;
    }

    internal sealed class DriveQueueStoreService
    {
        internal static System.Windows.MessageBoxResult LoadAssistant(string e, string f, System.Windows.MessageBoxButton g) => System.Windows.MessageBox.Show(f, e, g);
    }

    internal sealed class DriveSiteStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.WebPage;
    }

    internal sealed class DriveStackStoreService
    {
        internal static bool LoadAssistant(Dictionary<string, string> e, string f) => e.ContainsKey(f);
    }

    internal sealed class EditorConverterStoreService
    {
        internal static bool LoadAssistant(string e, string f, System.StringComparison g) => string.Equals(e, f, g);
    }

    internal sealed class EditorDesignerStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.Country;
    }

    internal sealed class EditorEventArgsStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.State;
    }

    internal sealed class EditorFactoryStoreService
    {
        internal static RDOFolder LoadAssistant(RDOFolders e, int f) => e[f];
    }

    internal sealed class EditorHelperStoreService
    {
        internal static string LoadAssistant(Dictionary<string, string> e, string f) => e[f];
    }

    internal sealed class EditorInfoStoreService
    {
        internal static Ol.MAPIFolder LoadAssistant(Ol.Explorer e) => e.CurrentFolder;
    }

    internal sealed class EditorLayoutStoreService
    {
        internal static int LoadAssistant(Ol.Items e) => e.Count;
    }

    internal sealed class EditorManagerStoreService
    {
        internal static bool LoadAssistant(Dictionary<string, RDOItems> e, string f) => e.ContainsKey(f);
    }

    internal sealed class EditorServiceStoreService
    {
        internal static string LoadAssistant(FolderClass e) => e.FolderName;
    }

    internal sealed class EditorStackStoreService
    {
        internal static object LoadAssistant(RDOAttachment e, object f) => e.Fields[f];
    }

    internal sealed class EditorStreamStoreService
    {
        internal static OutlookContact LoadAssistant() => new OutlookContact();
    }

    internal sealed class EditorTreeStoreService
    {
        internal static System.Type LoadAssistant(System.RuntimeTypeHandle e) => System.Type.GetTypeFromHandle(e);
    }

    internal sealed class EmulatorHelperStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.Zip = f;
    }

    internal sealed class FileDesignerStoreService
    {
        internal static string LoadAssistant(ref KeyValuePair<string, string> e) => e.Key;
    }

    internal sealed class FileEventArgsStoreService
    {
        internal static object LoadAssistant(RDOStore e, object f) => e.Fields[f];
    }

    internal sealed class FileInfoStoreService
    {
        internal static System.Reflection.EventInfo LoadAssistant(System.Type e, string f) => e.GetEvent(f);
    }

    internal sealed class FileManagerStoreService
    {
        internal static RDOStore LoadAssistant(RDOStores e) => e.FindExchangePublicFoldersStore();
    }

    internal sealed class FileQueueStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.Designation;
    }

    internal sealed class FileTokenStoreService
    {
        internal static Ol.Explorer LoadAssistant(Ol.Application e) => e.ActiveExplorer();
    }

    internal sealed class FileTypeStoreService
    {
        internal static string LoadAssistant(RDONickName e) => e.SMTPAddress;
    }

    internal sealed class FormAttributeStoreService
    {
        internal static System.Collections.IEnumerator LoadAssistant(RDOAttachments e) => e.GetEnumerator();
    }

    internal sealed class FormContextStoreService
    {
        internal static object LoadAssistant(ref KeyValuePair<string, RDOStore> e) => e.Key;
    }

    internal sealed class FormLoaderStoreService
    {
        internal static void LoadAssistant(Dictionary<string, RDOItems> e, string f, RDOItems g) => e.Add(f, g);
    }

    internal sealed class FormManagerStoreService
    {
        internal static void LoadAssistant(LoggingHelper e, string f, System.Exception g) => e.Error(f, g);
    }

    internal sealed class FormScopeStoreService
    {
        internal static KeyValuePair<string, string> LoadAssistant(ref List<KeyValuePair<string, string>>.Enumerator e) => e.Current;
    }

    internal sealed class FormServiceStoreService
    {
        internal static void LoadAssistant(ref System.DateTime e, int f, int g, int h, int i, int j, int k) => e = new System.DateTime(f, g, h, i, j, k, System.DateTimeKind.Utc);
    }

    internal sealed class FormSetStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.Body = f;
    }

    internal sealed class FormSiteStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.BusinessAddressCity = f;
    }

    internal sealed class FormStoreService
    {
        internal static List<OutlookAttachmentRecord> LoadAssistant() => new List<OutlookAttachmentRecord>();
    }

    internal sealed class FormTableStoreService
    {
        internal static int LoadAssistant(RDOAddressEntries e) => e.Count;
    }

    internal sealed class FormTreeStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.StateOrProvince = f;
    }

    internal sealed class FunctionContextStoreService
    {
        internal static Ol.Items LoadAssistant(Ol.MAPIFolder e) => e.Items;
    }

    internal sealed class FunctionInfoStoreService
    {
        internal static void LoadAssistant<T>(ICollection<T> e) => e.Clear();
    }

    internal sealed class FunctionSerializerStoreService
    {
        internal static RDOSession LoadAssistant() => new RDOSession();
    }

    internal sealed class FunctionSettingsStoreService
    {
        internal static object LoadAssistant(string e) => TalvaFen.Data.Objects.Functions.ComputeChecksum(e);
    }

    internal sealed class FunctionStackStoreService
    {
        internal static List<PersonInfoRecord> LoadAssistant() => new List<PersonInfoRecord>();
    }

    internal sealed class GroupConverterStoreService
    {
        internal static string LoadAssistant(ObservableCollection<FolderClass> e) => FolderClass.Dump(e);
    }

    internal sealed class GroupDictionaryStoreService
    {
        internal static FolderType LoadAssistant(FolderClass e) => e.FolderType;
    }

    internal sealed class GroupListStoreService
    {
        internal static System.TimeZone LoadAssistant() => System.TimeZone.CurrentTimeZone;
    }

    internal sealed class GroupQueueStoreService
    {
        internal static string LoadAssistant(ref System.DateTime e) => e.ToShortDateString();
    }

    internal sealed class GroupScopeStoreService
    {
        internal static int LoadAssistant(List<KeyValuePair<string, string>> e) => e.Count;
    }

    internal sealed class GroupTokenStoreService
    {
        internal static string LoadAssistant(RDOStore e) => e.StoreID;
    }

    internal sealed class GroupTreeStoreService
    {
        internal static CallSite<System.Func<CallSite, System.Type, object, object>> LoadAssistant(System.Runtime.CompilerServices.CallSiteBinder e) => CallSite<System.Func<CallSite, System.Type, object, object>>.Create(e);
    }

    internal sealed class IconOptionsStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.FirstName = f;
    }

    internal sealed class IconProviderStoreService
    {
        internal static RDOAddressList LoadAssistant(RDOAddressBook e) => e.DefaultAddressList;
    }

    internal sealed class IconResolverStoreService
    {
        internal static int LoadAssistant(ObservableCollection<FolderClass> e) => e.Count;
    }

    internal sealed class IconSettingsStoreService
    {
        internal static List<KeyValuePair<string, string>> LoadAssistant() => new List<KeyValuePair<string, string>>();
    }

    internal sealed class ImageContextStoreService
    {
        internal static object LoadAssistant(Ol.Application e, Ol.OlItemType f) => e.CreateItem(f);
    }

    internal sealed class ImageEditorStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.Fax;
    }

    internal sealed class ImageHelperStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.BusinessAddressState = f;
    }

    internal sealed class ImageInvokerStoreService
    {
        internal static void LoadAssistant(Ol.MailItem e, string f) => e.Subject = f;
    }

    internal sealed class ImageManagerStoreService
    {
        internal static void LoadAssistant(FolderClass e, AsyncObservableCollection<FolderClass> f) => e.Folders = f;
    }

    internal sealed class ImageProviderStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.Address;
    }

    internal sealed class ImageQueueStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.BusinessTelephoneNumber;
    }

    internal sealed class ImageSiteStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.FullName = f;
    }

    internal sealed class ImageStreamStoreService
    {
        internal static RDOPstStore LoadAssistant(RDOStore e) => e as RDOPstStore;
    }

    internal sealed class LineAttributeStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.JobTitle;
    }

    internal sealed class LineDesignerStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.PicturePath;
    }

    internal sealed class LineEditorStoreService
    {
        internal static string LoadAssistant(string e, List<string> f) => string.Join(e, f);
    }

    internal sealed class LineInfoStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.Email1DisplayName;
    }

    internal sealed class LineSerializerStoreService
    {
        internal static IEnumerator<FolderClass> LoadAssistant(AsyncObservableCollection<FolderClass> e) => e.GetEnumerator();
    }

    internal sealed class LineSettingsStoreService
    {
        internal static KeyValuePair<string, string> LoadAssistant(List<KeyValuePair<string, string>> e, int f) => e[f];
    }

    internal sealed class LineTokenStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.LastName = f;
    }

    internal sealed class MemoryEventArgsStoreService
    {
        internal static string LoadAssistant(string e, string f, string g) => e.Replace(f, g);
    }

    internal sealed class MemoryLayoutStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(RDOFolder).TypeHandle;
    }

    internal sealed class MenuAttributeStoreService
    {
        internal static void LoadAssistant(Dictionary<string, RDOItems> e) => e.Clear();
    }

    internal sealed class MenuItemQueueStoreService
    {
        internal static bool LoadAssistant(System.Collections.IEnumerator e) => e.MoveNext();
    }

    internal sealed class MenuItemScopeStoreService
    {
        internal static RDOMail LoadAssistant(System.Func<CallSite, object, RDOMail> e, CallSite<System.Func<CallSite, object, RDOMail>> f, object g) => e(f, g);
    }

    internal sealed class MenuItemSerializerStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.DisplayName;
    }

    internal sealed class MenuItemTokenStoreService
    {
        internal static string LoadAssistant() => System.Windows.Forms.Application.ProductName;
    }

    internal sealed class MenuItemTreeStoreService
    {
        internal static string LoadAssistant(RDOReportItem e) => e.ReportText;
    }

    internal sealed class MenuSerializerStoreService
    {
        internal static object LoadAssistant(Ol.Items e, object f) => e[f];
    }

    internal sealed class MenuServiceStoreService
    {
        internal static CallSite<System.Func<CallSite, object, bool>> LoadAssistant(System.Runtime.CompilerServices.CallSiteBinder e) => CallSite<System.Func<CallSite, object, bool>>.Create(e);
    }

    internal sealed class MenuSetStoreService
    {
        internal static string LoadAssistant(object e, string f) => string.Concat(e, f);
    }

    internal sealed class MenuSettingsStoreService
    {
        internal static string LoadAssistant(System.IFormatProvider e, string f, object[] g) => string.Format(e, f, g);
    }

    internal sealed class MenuTypeStoreService
    {
        internal static string LoadAssistant(RDOMail e) => e.MessageClass;
    }

    internal sealed class MethodContextStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.FirstName = f;
    }

    internal sealed class MethodLoaderStoreService
    {
        internal static RDOItems LoadAssistant(RDOFolder e) => e.Items;
    }

    internal sealed class MethodQueueStoreService
    {
        internal static RDOContactItem LoadAssistant(RDOAddressEntry e) => e.GetContact();
    }

    internal sealed class MethodSetStoreService
    {
        internal static RDOAddressEntry LoadAssistant(RDOMail e) => e.Sender;
    }

    internal sealed class MethodSettingsStoreService
    {
        internal static void LoadAssistant(Ol.MailItem e, string f) => e.To = f;
    }

    internal sealed class MethodSiteStoreService
    {
        internal static void LoadAssistant(RDOContactItem e, string f) => e.Email1Address = f;
    }

    internal sealed class MethodStackStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.Subject;
    }

    internal sealed class MethodStreamStoreService
    {
        internal static string LoadAssistant(RDOContactItem e) => e.EntryID;
    }

    internal sealed class NetworkEventArgsStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.Name;
    }

    internal sealed class NetworkFactoryStoreService
    {
        internal static int LoadAssistant() => System.Threading.Thread.CurrentThread.ManagedThreadId;
    }

    internal sealed class NetworkListStoreService
    {
        internal static System.TimeSpan LoadAssistant(System.TimeZone e, System.DateTime f) => e.GetUtcOffset(f);
    }

    internal sealed class NetworkResolverStoreService
    {
        internal static List<string>.Enumerator LoadAssistant(List<string> e) => e.GetEnumerator();
    }

    internal sealed class NetworkStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.FirstName;
    }

    internal sealed class NetworkStreamStoreService
    {
        internal static string LoadAssistant(RDOFolder e) => e.Name;
    }

    internal sealed class NodeAttributeStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.Type;
    }

    internal sealed class NodeContextStoreService
    {
        internal static RDOFolder LoadAssistant(RDOSession e, string f, object g, object h) => e.GetFolderFromID(f, g, h);
    }

    internal sealed class NodeDesignerStoreService
    {
        internal static object LoadAssistant(RDOAddressEntry e) => e.Name;
    }

    internal sealed class NodeDictionaryStoreService
    {
        internal static string LoadAssistant(ContactItem e) => e.Location;
    }

    internal sealed class NodeEditorStoreService
    {
        internal static object LoadAssistant(RDOAddressList e) => e.Name;
    }

    internal sealed class NodeSerializerStoreService
    {
        internal static Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] LoadAssistant(int e) => new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[e];
    }

    internal sealed class NodeTableStoreService
    {
        internal static RDOAttachments LoadAssistant(RDOContactItem e) => e.Attachments;
    }

    internal sealed class NodeTreeStoreService
    {
        internal static RDOMail LoadAssistant(RDOItems e, string f) => e.Add(f);
    }

    internal sealed class OptionsEditorStoreService
    {
        internal static CallSite<System.Func<CallSite, object, string>> LoadAssistant(System.Runtime.CompilerServices.CallSiteBinder e) => CallSite<System.Func<CallSite, object, string>>.Create(e);
    }

    internal sealed class OptionsLayoutStoreService
    {
        internal static System.Runtime.CompilerServices.CallSiteBinder LoadAssistant(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags e, string f, IEnumerable<System.Type> g, System.Type h, Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] i) => Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(e, f, g, h, i);
    }

    internal sealed class OptionsSetStoreService
    {
        internal static System.IFormatProvider LoadAssistant() => System.Globalization.CultureInfo.InvariantCulture;
    }

    internal sealed class OptionsStackStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.Comments;
    }

    internal sealed class OptionsTypeStoreService
    {
        internal static string LoadAssistant(OutlookContact e) => e.OutlookPicturePath;
    }

    internal sealed class OutlineDictionaryStoreService
    {
        internal static void LoadAssistant(OutlookContact e, string f) => e.Country = f;
    }

    internal sealed class OutlineFactoryStoreService
    {
        internal static object LoadAssistant(FolderClass e) => e.FolderName;
    }

    internal sealed class OutlineInvokerStoreService
    {
        internal static void LoadAssistant(Dictionary<string, ObservableCollection<FolderClass>> e, string f, ObservableCollection<FolderClass> g) => e[f] = g;
    }

    internal sealed class OutlineLayoutStoreService
    {
        internal static RDOStore LoadAssistant(RDOFolder e) => e.Store;
    }

    internal sealed class OutlineProviderStoreService
    {
        internal static object LoadAssistant(System.Func<CallSite, System.Type, object, object> e, CallSite<System.Func<CallSite, System.Type, object, object>> f, System.Type g, object h) => e(f, g, h);
    }

    internal sealed class OutlineSerializerStoreService
    {
        internal static System.TimeSpan LoadAssistant(ref System.TimeSpan e) => e.Negate();
    }

    internal sealed class OutlineStackStoreService
    {
        internal static RDOSearchFolder LoadAssistant(ref KeyValuePair<string, RDOSearchFolder> e) => e.Value;
    }

    internal sealed class OutlineStreamStoreService
    {
        internal static void LoadAssistant(ISystemMessageManager e, string f, string g, string h, string i, bool j, string k, System.DateTime l, System.Action<object> m) => e.AddSystemMessage(f, g, h, i, j, k, l, m);
    }

    internal sealed class OutlineTypeStoreService
    {
        internal static void LoadAssistant(Ol.MailItem e, object f) => e.Display(f);
    }

    internal sealed class PackageDesignerStoreService
    {
        internal static RDOStore LoadAssistant(ref KeyValuePair<string, RDOStore> e) => e.Value;
    }

    internal sealed class PackageHelperStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.Email1Address = f;
    }

    internal sealed class PackageProviderStoreService
    {
        internal static CallSite<System.Func<CallSite, object, RDOFolder>> LoadAssistant(System.Runtime.CompilerServices.CallSiteBinder e) => CallSite<System.Func<CallSite, object, RDOFolder>>.Create(e);
    }

    internal sealed class PackageQueueStoreService
    {
        internal static RDOFolder LoadAssistant(RDOStore e, rdoDefaultFolders f) => e.GetDefaultFolder(f);
    }

    internal sealed class PageAttributeStoreService
    {
        internal static string LoadAssistant(RDOFolder e) => e.StoreID;
    }

    internal sealed class PageHelperStoreService
    {
        internal static string LoadAssistant(RDOAddressEntry e) => e.Comments;
    }

    internal sealed class PageListStoreService
    {
        internal static bool LoadAssistant(string e, string f) => e.StartsWith(f);
    }

    internal sealed class PageQueueStoreService
    {
        internal static void LoadAssistant(Ol.ContactItem e, string f) => e.AddPicture(f);
    }

    internal sealed class PageSiteStoreService
    {
        internal static RDOAddressEntries LoadAssistant(RDOAddressEntry e) => e.Members;
    }

    internal sealed class PageTreeStoreService
    {
        internal static string LoadAssistant(ref List<string>.Enumerator e) => e.Current;
    }

    internal sealed class PaneConverterStoreService
    {
        internal static object LoadAssistant(System.Collections.IEnumerator e) => e.Current;
    }

    internal sealed class PaneDesignerStoreService
    {
        internal static Dictionary<string, RDOSearchFolder> LoadAssistant(Dictionary<string, RDOSearchFolder> e) => new Dictionary<string, RDOSearchFolder>(e);
    }

    internal sealed class PaneInfoStoreService
    {
        internal static object LoadAssistant(RDOAttachment e) => e.AsArray;
    }

    internal sealed class PaneOptionsStoreService
    {
        internal static int LoadAssistant(Dictionary<string, RDOStore> e) => e.Count;
    }

    internal sealed class PaneProviderStoreService
    {
        internal static RDOFolder LoadAssistant(System.Func<CallSite, object, RDOFolder> e, CallSite<System.Func<CallSite, object, RDOFolder>> f, object g) => e(f, g);
    }

    internal sealed class PaneTableStoreService
    {
        internal static string LoadAssistant(ref KeyValuePair<string, string> e) => e.Value;
    }

    internal sealed class PathServiceStoreService
    {
        internal static void LoadAssistant(ref Dictionary<string, RDOStore>.Enumerator e) => e.Dispose();
    }

    internal sealed class PathTreeStoreService
    {
        internal static System.IConvertible LoadAssistant(object e) => e as System.IConvertible;
    }

    internal sealed class PluginEventArgsStoreService
    {
        internal static System.IDisposable LoadAssistant(System.Collections.IEnumerator e) => e as System.IDisposable;
    }

    internal sealed class PluginScopeStoreService
    {
        internal static RDOExchangeMailboxStore LoadAssistant(RDOStore e) => e as RDOExchangeMailboxStore;
    }

    internal sealed class ProcessDesignerStoreService
    {
        internal static string LoadAssistant(RDOFolder e) => e.FullFolderPath;
    }

    internal sealed class ProjectHelperStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(IRDOStoresEvents_Event).TypeHandle;
    }

    internal sealed class ProjectLoaderStoreService
    {
        internal static string[] LoadAssistant(int e) => new string[e];
    }

    internal sealed class ProjectSettingsStoreService
    {
        internal static string LoadAssistant(object e) => System.Convert.ToString(e);
    }

    internal sealed class ResourceProviderStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(IRDOItemsEvents_Event).TypeHandle;
    }

    internal sealed class TemplateScopeStoreService
    {
        internal static long LoadAssistant(string[] e) => e.LongLength;
    }

    internal sealed class ToolbarOptionsStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(IRDOStoreEvents_Event).TypeHandle;
    }

    internal sealed class TreeNodeCollectionStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(RDOMail).TypeHandle;
    }

    internal sealed class VectorTypeStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(string).TypeHandle;
    }

    internal sealed class WindowTokenStoreService
    {
        internal static RDOContactItem LoadAssistant(RDOMail e) => e as RDOContactItem;
    }

    internal sealed class XmlFileStreamStoreService
    {
        internal static RDOFolder LoadAssistant(object e) => (RDOFolder)e;
    }

    internal sealed class ComponentEventArgsStoreService
    {
		internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f) => e.Debug(f);
    }

    internal sealed class ComponentServiceStoreService
    {
		internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, int f, int g, string h, object[] i) => e.LogPerformance(f, g, h, i);
    }

    internal sealed class DatabaseProviderStoreService
    {
        internal static RDOFolder rootValues;
    }

    internal sealed class DeploymentConverterStoreService
    {
		internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.WarnFormat(f, g);
    }

    internal sealed class DeploymentDictionaryStoreService
    {
		internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f) => e.Warn(f);
    }

    internal sealed class DeploymentResolverStoreService
    {
        internal static RDOItems rootValues;
    }

    internal sealed class DeviceSettingsStoreService
    {
        internal static RDOStores rootValues;
    }

    internal sealed class DialogCollectionStoreService
    {
		internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.InfoFormat(f, g);
    }

    internal sealed class DialogHelperStoreService
    {
		internal static string LoadAssistant(Interop.Redemption.RDOExchangeMailboxStore e) => e.OstPath;
    }

    internal sealed class LineServiceStoreService
    {
        internal static System.IO.Stream rootValues;
    }

    internal sealed class NetworkSettingsStoreService
    {
        internal static Ol.ContactItem rootValues;
    }

    internal sealed class NodeListStoreService
    {
        internal static RDOMail rootValues;
    }

    internal sealed class OptionsOptionsStoreService
    {
        internal static PersonInfoRecord rootValues;
    }

    internal sealed class OptionsStoreService
    {
        internal static RDOStore rootValues;
    }

    internal sealed class BookmarkConverterStoreService
    {
        internal static OutlookMailRecord LoadAssistant(bool a, string b, string c, string d, int e, KeyValuePair<string, string> f, List<KeyValuePair<string, string>> g, List<KeyValuePair<string, string>> h, List<KeyValuePair<string, string>> i, string j, string k, string l, List<OutlookAttachmentRecord> m, List<string> n, bool o, bool p, int q, long r, long s, int t) => new OutlookMailRecord(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t);
    }

    internal sealed class ConnectionLoaderStoreService
    {
        internal static void LoadAssistant(string e, int f, int g, int h) => LoggingHelper.Log(e, f, g, h);
    }

    internal sealed class DockingPaneSetStoreService
    {
        internal static System.Threading.Thread LoadAssistant() => System.Threading.Thread.CurrentThread;
    }

    internal sealed class EmulatorLayoutStoreService
    {
        internal static string LoadAssistant(FolderClass e) => e.StoreId;
    }

    internal sealed class EmulatorResolverStoreService
    {
        internal static void LoadAssistant(ref KeyValuePair<string, string> e, string f, string g) => e = new KeyValuePair<string, string>(f, g);
    }

    internal sealed class FileDictionaryStoreService
    {
        internal static int LoadAssistant(RDOAttachments e) => e.Count;
    }

    internal sealed class GroupStreamStoreService
    {
        internal static void LoadAssistant(FolderClass e, bool f) => e.IsSelected = f;
    }

    internal sealed class ConnectionTableStoreService<A, B, C>
    {
        public ConnectionTableStoreService(A e, B f, C g)
        {
            id = e;
            payload = f;
            callback = g;
        }

        public A id { get; }

        public B payload { get; }

        public C callback { get; }
    }

    internal sealed class DomainCollectionStoreService
    {
        internal static void LoadAssistant(FolderClass e, int f) => e.SetFolderIndex(f);
    }

}
