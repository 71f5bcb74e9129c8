// The S family's proxies (XxxSymbolLayout.AddView) that the side pane form, its converter thread and the picture
// loader name and that no filler holds: each stands for one call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms.Integration;
using Interop.Redemption;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Transport;
using TalvaFen.Teleporter.Components;
using TalvaFen.Utilities;
using TalvaFen.View.Controller;
using TalvaFen.View.ViewModel;
using Forms = System.Windows.Forms;
using Ol = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Teleporter
{

    internal sealed class ActionLayoutSymbolLayout
    {
        internal static void AddView(Thread e) => e.Start();
    }

    internal sealed class ActivatorLayoutSymbolLayout
    {
        internal static RDOFolder AddView(Func<CallSite, object, RDOFolder> e, CallSite<Func<CallSite, object, RDOFolder>> f, object g) => e(f, g);
    }

    internal sealed class ActivatorProviderSymbolLayout
    {
        internal static IntPtr AddView(Forms.Form e) => e.Handle;
        internal static IntPtr ShowIcon(TalvaFenInspectorPane e) => e.Handle;
    }

    internal sealed class ActivatorResolverSymbolLayout
    {
        internal static void AddView(OutlookDataService e, string f, ref List<OutlookMailRecord> g) => e.GetMailRecords(f, ref g);
    }

    internal sealed class ActivatorStreamSymbolLayout
    {
        internal static void AddView(Thread e, ApartmentState f) => e.SetApartmentState(f);
    }

    internal sealed class ActivatorTokenSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(Ol._AppointmentItem).TypeHandle;
    }

    internal sealed class ActivityEditorSymbolLayout
    {
        internal static void AddView(Forms.Form e, bool f) => e.MaximizeBox = f;
    }

    internal sealed class ActivityEventArgsSymbolLayout
    {
        internal static IntPtr AddView(IntPtr e, IntPtr f, string g, string h) => Win32Api.FindWindowEx(e, f, g, h);
    }

    internal sealed class ActivityInfoSymbolLayout
    {
        internal static int AddView(string e, string f, int g) => e.IndexOf(f, (StringComparison)g);
    }

    internal sealed class ActivityProviderSymbolLayout
    {
        internal static RegistryKey AddView(RegistryKey e, string f, bool g) => e.OpenSubKey(f, g);
    }

    internal sealed class ActivitySymbolLayout
    {
        internal static Forms.Control.ControlCollection AddView(Forms.Control e) => e.Controls;
    }

    internal sealed class AddinEventArgsSymbolLayout
    {
        internal static Exception AddView(string e) => new NotImplementedException(e);
    }

    internal sealed class AddinOptionsSymbolLayout
    {
        internal static Thread reasonDisposed;
    }

    internal sealed class AddinResolverSymbolLayout
    {
        internal static string AddView(IFormatProvider e, string f, object[] g) => string.Format(e, f, g);
    }

    internal sealed class AddinSiteSymbolLayout
    {
        internal static KeyValuePair<string, string> AddView(ref List<KeyValuePair<string, string>>.Enumerator e) => e.Current;
    }

    internal sealed class AspectAttributeSymbolLayout
    {
        internal static AsyncObservableCollection<string> AddView(OutlookDataService e) => e.ListEmails;
    }

    internal sealed class AspectServiceSymbolLayout
    {
        internal static System.Windows.UIElement AddView(object e) => e as System.Windows.UIElement;
    }

    internal sealed class AspectTreeSymbolLayout
    {
        internal static int AddView(Forms.Control e) => e.Width;
    }

    internal sealed class AssemblyEditorSymbolLayout
    {
        internal static object AddView(RDOMail e) => e.Parent;
    }

    internal sealed class AssemblyServiceSymbolLayout
    {
        internal static TransportData AddView(Transport e, string f, string g, Transport.Method h, string i, string j, object k) => e.FetchSync(f, g, h, i, j, k);
    }

    internal sealed class AssemblySiteSymbolLayout
    {
        internal static bool AddView(LivePlugins e, System.Windows.UIElement f, object g) => e.OnSendMail(f, g);
    }

    internal sealed class AssemblyStreamSymbolLayout
    {
        internal static void AddView(LoggingHelper e, string f) => e.Info(f);
    }

    internal sealed class AssistantEditorSymbolLayout
    {
        internal static Ol.MailItem AddView(Func<CallSite, object, Ol.MailItem> e, CallSite<Func<CallSite, object, Ol.MailItem>> f, object g) => e(f, g);
    }

    internal sealed class BookmarkCollectionSymbolLayout
    {
        internal static TalvaFenInspectorPane AddView() => new TalvaFenInspectorPane();
    }

    internal sealed class BookmarkInfoSymbolLayout
    {
        internal static int AddView(ref Forms.Message e) => e.Msg;
    }

    internal sealed class BookmarkScopeSymbolLayout
    {
        internal static void AddView(Ol.MailItem e, string f) => e.Body = f;
    }

    internal sealed class BookmarkServiceSymbolLayout
    {
        internal static int AddView(Win32Api.RECT e) => e.Width;
    }

    internal sealed class BookmarkSetSymbolLayout
    {
        internal static string AddView(Ol.AppointmentItem e) => e.EntryID;
    }

    internal sealed class BookmarkSiteSymbolLayout
    {
        internal static void AddView(Forms.Form e, bool f) => e.TopLevel = f;
    }

    internal sealed class BookmarkTokenSymbolLayout
    {
        internal static void AddView(Forms.FormClosingEventArgs e, bool f) => e.Cancel = f;
    }

    internal sealed class BuilderInfoSymbolLayout
    {
        internal static void AddView(LoggingHelper e, string f, Exception g) => e.Error(f, g);
    }

    internal sealed class BuilderProviderSymbolLayout
    {
        internal static void AddView(TalvaFenInspectorPane e) => e.Show();
        internal static void ShowIcon(Forms.Form e) => e.Show();
    }

    internal sealed class BuilderQueueSymbolLayout
    {
        internal static TalvaFenViewModel AddView() => TalvaFenViewModel.Instance;
    }

    internal sealed class BuilderSerializerSymbolLayout
    {
        internal static CallSite<Func<CallSite, object, RDOFolder>> AddView(CallSiteBinder e) => CallSite<Func<CallSite, object, RDOFolder>>.Create(e);
    }

    internal sealed class BuilderSetSymbolLayout
    {
        internal static List<KeyValuePair<string, string>>.Enumerator AddView(List<KeyValuePair<string, string>> e) => e.GetEnumerator();
    }

    internal sealed class ClientCollectionSymbolLayout
    {
        internal static void AddView(LoggingHelper e, string f) => e.Debug(f);
    }

    internal sealed class ClientInvokerSymbolLayout
    {
        internal static void AddView(LiveViewController e, TalvaFenSubViewType f) => e.SwitchView(f);
    }

    internal sealed class ClientManagerSymbolLayout
    {
        internal static void AddView<T>(Queue<T> e, T f) => e.Enqueue(f);
    }

    internal sealed class ClientTokenSymbolLayout
    {
        internal static string AddView(Exception e) => e.Message;
    }

    internal sealed class ClientTypeSymbolLayout
    {
        internal static bool AddView(Dictionary<Ol.Inspector, TalvaFenInspectorPane> e, Ol.Inspector f, ref TalvaFenInspectorPane g) => e.TryGetValue(f, out g);
    }

    internal sealed class CommandAttributeSymbolLayout
    {
        internal static bool AddView(string e, ref string f, ref string g) => Utility.GetIndexStatus(e, out f, out g);
    }

    internal sealed class CommandDictionarySymbolLayout
    {
        internal static void AddView(Forms.Control e, Forms.DockStyle f) => e.Dock = f;
    }

    internal sealed class CommandEditorSymbolLayout
    {
        internal static List<KeyValuePair<string, string>> AddView(OutlookMailRecord e) => e.BccAddresses;
    }

    internal sealed class CommandEventArgsSymbolLayout
    {
        internal static string AddView(string e, string f, string g) => string.Concat(e, f, g);
    }

    internal sealed class CommandHelperSymbolLayout
    {
        internal static int AddView(ref TimeSpan e) => e.Seconds;
    }

    internal sealed class CommandSiteSymbolLayout
    {
        internal static object AddView(Ol.Application e, Ol.OlItemType f) => e.CreateItem(f);
    }

    internal sealed class CommandTableSymbolLayout
    {
        internal static int AddView() => Environment.TickCount;
    }

    internal sealed class ComponentEditorSymbolLayout
    {
        internal static string AddView(RDOMail e) => e.EntryID;
    }

    internal sealed class ComponentHelperSymbolLayout
    {
        internal static void AddView(Forms.Control e, Forms.Cursor f) => e.Cursor = f;
    }

    internal sealed class ComponentInfoSymbolLayout
    {
        internal static RDOStore AddView(RDOMail e) => e.Store;
    }

    internal sealed class ComponentLoaderSymbolLayout
    {
        internal static void AddView(Forms.Control e, System.Drawing.Point f) => e.Location = f;
    }

    internal sealed class ComponentOptionsSymbolLayout
    {
        internal static OutlookIndexerThread AddView(Ol.Application e, string f) => new OutlookIndexerThread(e, f);
    }

    internal sealed class ComponentStreamSymbolLayout
    {
        internal static object AddView(LivePlugins e, string f) => e.GetInspectorComponent(f);
    }

    internal sealed class ConditionDictionarySymbolLayout
    {
        internal static void AddView(OutlookIndexerThread e) => e.Stop();
    }

    internal sealed class ConditionLayoutSymbolLayout
    {
        internal static bool AddView(Dictionary<Ol.Inspector, TalvaFenInspectorPane> e, Ol.Inspector f) => e.Remove(f);
    }

    internal sealed class ConditionStackSymbolLayout
    {
        internal static CSharpArgumentInfo AddView(CSharpArgumentInfoFlags e, string f) => CSharpArgumentInfo.Create(e, f);
    }

    internal sealed class ConditionTypeSymbolLayout
    {
        internal static System.Windows.UIElement reasonDisposed;
    }

    internal sealed class ConfigEditorSymbolLayout
    {
        internal static System.Windows.UIElement AddView(TalvaFenInspectorPane e) => e.RemoveChild();
    }

    internal sealed class ConfigInfoSymbolLayout
    {
        internal static Ol.Application reasonDisposed;
    }

    internal sealed class ConnectionProviderSymbolLayout
    {
        internal static int AddView() => Thread.CurrentThread.ManagedThreadId;
    }

    internal sealed class ConnectionSiteSymbolLayout
    {
        internal static string AddView() => Forms.Application.ProductName;
    }

    internal sealed class ContextContextSymbolLayout
    {
        internal static bool AddView(CMAPIUtils e, string f) => e.IsSentFolder(f);
    }

    internal sealed class ContextConverterSymbolLayout
    {
        internal static ObservableCollection<FolderClass> AddView(TalvaFenViewModel e) => e.OutlookRootFolders;
    }

    internal sealed class ContextEventArgsSymbolLayout
    {
        internal static ElementHost AddView() => new ElementHost();
    }

    internal sealed class ContextFactorySymbolLayout
    {
        internal static void AddView(Forms.Control e, EventHandler f) => e.Resize -= f;
    }

    internal sealed class ContextResolverSymbolLayout
    {
        internal static bool AddView(string e, string f) => string.Equals(e, f);
    }

    internal sealed class ContextSerializerSymbolLayout
    {
        internal static void AddView(LoggingHelper e, string f, object[] g) => e.DebugFormat(f, g);
    }

    internal sealed class ContextSetSymbolLayout
    {
        internal static ObservableCollection<FolderClass> AddView(OutlookDataService e) => e.Folders;
    }

    internal sealed class ContextTokenSymbolLayout
    {
        internal static void AddView(TalvaFenViewModel e, PropertyChangedEventHandler f) => e.PropertyChanged += f;
    }

    internal sealed class ControlEventArgsSymbolLayout
    {
        internal static Ol.MailItem reasonDisposed;
    }

    internal sealed class ControlListSymbolLayout
    {
        internal static CallSite<Func<CallSite, object, Ol._MailItem>> AddView(CallSiteBinder e) => CallSite<Func<CallSite, object, Ol._MailItem>>.Create(e);
    }

    internal sealed class ControlQueueSymbolLayout
    {
        internal static void AddView(LoggingHelper e, string f) => e.Trace(f);
    }

    internal sealed class ControlResolverSymbolLayout
    {
        internal static PersonInfoRecord AddView(CMAPIUtils e, string f) => e.GetPersonDetailsFromOutlook(f);
    }

    internal sealed class ControlScopeSymbolLayout
    {
        internal static void AddView(Forms.Control e, bool f) => e.ResumeLayout(f);
    }

    internal sealed class DatabaseDictionarySymbolLayout
    {
        internal static int AddView(Utility e) => Win32Api.RegisterWindowMessage(e.PRODUCT_NAME);
    }

    internal sealed class DatabaseListSymbolLayout
    {
        internal static CultureInfo AddView() => CultureInfo.CurrentCulture;
    }

    internal sealed class DeploymentDesignerSymbolLayout
    {
        internal static void AddView(Action<CallSite, object, bool> e, CallSite<Action<CallSite, object, bool>> f, object g, bool h) => e(f, g, h);
    }

    internal sealed class DeploymentFactorySymbolLayout
    {
        internal static string AddView(string e, object f, object g, object h) => string.Format(e, f, g, h);
    }

    internal sealed class DeploymentStreamSymbolLayout
    {
        internal static void AddView(Forms.Control e) => e.SuspendLayout();
    }

    internal sealed class DeploymentTypeSymbolLayout
    {
        internal static string AddView(string e, object[] f) => string.Format(e, f);
    }

    internal sealed class DeviceDesignerSymbolLayout
    {
        internal static void AddView(ShowPanelDelegate e) => e();
    }

    internal sealed class DeviceHelperSymbolLayout
    {
        internal static bool AddView(OutlookDataService e, string f) => e.IsSentFolder(f);
    }

    internal sealed class DeviceInvokerSymbolLayout
    {
        internal static void AddView(RegistryKey e) => e.Close();
    }

    internal sealed class DeviceStackSymbolLayout
    {
        internal static int AddView(Forms.MouseEventArgs e) => e.X;
    }

    internal sealed class DialogEditorSymbolLayout
    {
        internal static Ol._MailItem AddView(Func<CallSite, object, Ol._MailItem> e, CallSite<Func<CallSite, object, Ol._MailItem>> f, object g) => e(f, g);
    }

    internal sealed class DialogFactorySymbolLayout
    {
        internal static T AddView<T>(Queue<T> e) => e.Dequeue();
    }

    internal sealed class DialogInfoSymbolLayout
    {
        internal static void AddView(LiveViewController e) => e.ClearSelection();
    }

    internal sealed class DialogOptionsSymbolLayout
    {
        internal static string AddView(Utility e, string f, string g) => e.GetUserPicture(f, g);
    }

    internal sealed class DialogServiceSymbolLayout
    {
        /// <summary>The folders ticked in the View's chooser (f, the data service's own, e) are kept for the next start.</summary>
        internal static void AddView(ObservableCollection<FolderClass> e, ObservableCollection<FolderClass> f) => OutlookDataService.Instance.KeepFolderSelection();
    }

    internal sealed class DialogStackSymbolLayout
    {
        internal static void AddView(Ol.Recipient e, int f) => e.Type = f;
    }

    internal sealed class DialogStreamSymbolLayout
    {
        internal static int AddView(Win32Api.RECT e) => e.Left;
    }

    internal sealed class DialogSymbolLayout
    {
        internal static void AddView(Forms.Control e, Forms.MouseEventHandler f) => e.MouseDown -= f;
    }

    internal sealed class DialogTokenSymbolLayout
    {
        internal static void AddView(LiveViewController e, System.Windows.Visibility f) => e.HandleCleanupAndSuccessIndexState(f);
    }

    internal sealed class DirectoryAttributeSymbolLayout
    {
        internal static int AddView(SetParentWidthCallback e, int f) => e(f);
    }

    internal sealed class DirectoryDesignerSymbolLayout
    {
        internal static string AddView(string e) => Uri.EscapeDataString(e);
    }

    internal sealed class DirectoryEditorSymbolLayout
    {
        internal static Ol.Recipient AddView(Ol.Recipients e, string f) => e.Add(f);
    }

    internal sealed class DirectoryListSymbolLayout
    {
        internal static void AddView(LiveViewController e, OnExpandViewDelegete f, StartIndexingCallback g, OpenAttachmentDelegate h, OpenMailDelegate i, SendRankMailDelegate j, OnTellAFriendDelegate k, OnCreateMailDelegate l, OnCreateMeetingDelegate m, OnCreateAppointmentDelegate n, GetOutlookAddressRecord o, CollapseViewDelegete p, ActionAfterAddingEmailDelegate q, ResizeTalvaFenDelegate r) => e.RegisterCallbacks(f, g, h, i, j, k, l, m, n, o, p, q, r);
    }

    internal sealed class DirectorySetSymbolLayout
    {
        internal static bool AddView(OutlookDataService e, string f) => e.IsSentFolder(f);
    }

    internal sealed class DiskInvokerSymbolLayout
    {
        internal static TimeSpan AddView(int e) => TimeSpan.FromMilliseconds(e);
    }

    internal sealed class DiskListSymbolLayout
    {
        internal static void AddView(Forms.Application.MessageLoopCallback e) => Forms.Application.RegisterMessageLoop(e);
    }

    internal sealed class DiskScopeSymbolLayout
    {
        internal static CancellationToken AddView(CancellationTokenSource e) => e.Token;
    }

    internal sealed class DiskSymbolLayout
    {
        internal static int AddView(ref TimeSpan e) => e.Days;
    }

    internal sealed class DockingPaneAttributeSymbolLayout
    {
        internal static void AddView(Dictionary<Ol.Inspector, TalvaFenInspectorPane> e, Ol.Inspector f, TalvaFenInspectorPane g) => e[f] = g;
    }

    internal sealed class DockingPaneConverterSymbolLayout
    {
        internal static Ol.Selection reasonDisposed;
    }

    internal sealed class DockingPaneListSymbolLayout
    {
        internal static void AddView(Forms.Form e, System.Drawing.Size f) => e.ClientSize = f;
    }

    internal sealed class DockingPaneManagerSymbolLayout
    {
        internal static CallSite<Func<CallSite, object, Ol._AppointmentItem>> AddView(CallSiteBinder e) => CallSite<Func<CallSite, object, Ol._AppointmentItem>>.Create(e);
    }

    internal sealed class DockingPaneOptionsSymbolLayout
    {
        internal static void AddView(RDOMail e, bool f) => e.UnRead = f;
    }

    internal sealed class GroupEventArgsSymbolLayout
    {
        internal static T AddView<T>(Queue<T> e) => e.Peek();
    }

    internal sealed class ReferenceQueueSymbolLayout
    {
        internal static void AddView(Forms.Cursor e) => Forms.Cursor.Current = e;
    }

    internal sealed class ReferenceSerializerSymbolLayout
    {
        internal static int AddView(int e) => Utility.CalculateTalvaFenMinimumPaneWidth(e);
    }

    internal sealed class ReferenceServiceSymbolLayout
    {
        internal static void AddView(Utility e) => GC.KeepAlive(e);
    }

    internal sealed class ReferenceStreamSymbolLayout
    {
        internal static void AddView(Ol._Inspector e) => e.Activate();
    }

    internal sealed class RegistryProviderSymbolLayout
    {
        internal static bool AddView(Dictionary<string, int> e, string f) => e.Remove(f);
    }

    internal sealed class RegistrySiteSymbolLayout
    {
        internal static void AddView(LivePlugins e, object f) => e.OnNewInspector(f);
    }

    internal sealed class RegistryStreamSymbolLayout
    {
        internal static void AddView(Forms.Control e, Forms.MouseEventHandler f) => e.MouseUp += f;
    }

    internal sealed class ResourceOptionsSymbolLayout
    {
        internal static void AddView(Dictionary<string, Dictionary<string, int>> e, string f, Dictionary<string, int> g) => e.Add(f, g);
    }

    internal sealed class ResourceSerializerSymbolLayout
    {
        internal static void AddView(LoggingHelper e, string f) => e.Warn(f);
    }

    internal sealed class ResourceSetSymbolLayout
    {
        internal static bool AddView(Dictionary<string, int> e, string f, ref int g) => e.TryGetValue(f, out g);
    }

    internal sealed class ResourceTreeSymbolLayout
    {
        internal static Forms.Cursor AddView() => Forms.Cursors.SizeWE;
    }

    internal sealed class SelectionOptionsSymbolLayout
    {
        internal static int AddView(int e) => Utility.CalculateTalvaFenPaneWidthWithRespectToOutlookWidth(e);
    }

    internal sealed class SelectionQueueSymbolLayout
    {
        internal static void AddView(Thread e, string f) => e.Name = f;
    }

    internal sealed class SelectionSettingsSymbolLayout
    {
        internal static string AddView(ref KeyValuePair<string, string> e) => e.Key;
    }

    internal sealed class ServerAttributeSymbolLayout
    {
        internal static bool AddView() => Forms.Application.MessageLoop;
    }

    internal sealed class ServerLoaderSymbolLayout
    {
        internal static LiveViewController AddView() => LiveViewController.Instance;
    }

    internal sealed class ServerOptionsSymbolLayout
    {
        internal static CallSite<Func<CallSite, object, Ol.MailItem>> AddView(CallSiteBinder e) => CallSite<Func<CallSite, object, Ol.MailItem>>.Create(e);
    }

    internal sealed class ServerTableSymbolLayout
    {
        internal static CallSiteBinder AddView(CSharpBinderFlags e, Type f, Type g) => Binder.Convert(e, f, g);
    }

    internal sealed class SolutionHelperSymbolLayout
    {
        internal static XmlFileConverter reasonDisposed;
    }

    internal sealed class SolutionInvokerSymbolLayout
    {
        internal static bool AddView(Forms.Control e) => e.InvokeRequired;
    }

    internal sealed class SolutionLayoutSymbolLayout
    {
        internal static bool AddView(ref Dictionary<string, int>.Enumerator e) => e.MoveNext();
    }

    internal sealed class SolutionServiceSymbolLayout
    {
        internal static void AddView(Forms.ContainerControl e, System.Drawing.SizeF f) => e.AutoScaleDimensions = f;
    }

    internal sealed class SolutionSettingsSymbolLayout
    {
        internal static string AddView(string e, object f) => string.Format(e, f);
    }

    internal sealed class SolutionTokenSymbolLayout
    {
        internal static void AddView(Forms.Control e, string f) => e.Text = f;
    }

    internal sealed class StoreFactorySymbolLayout
    {
        internal static string AddView(CMAPIUtils e) => e.CurrentProfileName;
    }

    internal sealed class StoreInfoSymbolLayout
    {
        internal static void AddView(Forms.Control.ControlCollection e, Forms.Control f) => e.Add(f);
    }

    internal sealed class StoreLoaderSymbolLayout
    {
        internal static int AddView(ref TimeSpan e) => e.Hours;
    }

    internal sealed class StreamQueueSymbolLayout
    {
        internal static Ol.ContactItem AddView(object e) => (Ol.ContactItem)e;
    }

    internal sealed class StreamScopeSymbolLayout
    {
        internal static void AddView(TalvaFenInspectorPane e, int f) => e.PaneWidth = f;
    }

    internal sealed class StreamSerializerSymbolLayout
    {
        internal static void AddView(RegistryKey e, string f, object g, RegistryValueKind h) => e.SetValue(f, g, h);
    }

    internal sealed class StreamSettingsSymbolLayout
    {
        internal static System.Diagnostics.Process AddView(string e) => System.Diagnostics.Process.Start(e);
    }

    internal sealed class StubContextSymbolLayout
    {
        internal static CallSite<Func<CallSite, object, Ol._Inspector>> AddView(CallSiteBinder e) => CallSite<Func<CallSite, object, Ol._Inspector>>.Create(e);
    }

    internal sealed class StubSettingsSymbolLayout
    {
        internal static void AddView(Forms.Control e, Forms.MouseEventHandler f) => e.MouseMove += f;
    }

    internal sealed class SymbolAttributeSymbolLayout
    {
        internal static LoggingHelper AddView() => LoggingHelper.Instance;
    }

    internal sealed class SymbolConverterSymbolLayout
    {
        internal static string reasonDisposed;
    }

    internal sealed class SymbolDesignerSymbolLayout
    {
        internal static int AddView(object e) => Marshal.IsComObject(e) ? Marshal.ReleaseComObject(e) : 0;
    }

    internal sealed class SymbolFactorySymbolLayout
    {
        internal static InboxObjects AddView() => InboxObjects.Instance;
    }

    internal sealed class SymbolListSymbolLayout
    {
        internal static void AddView(Forms.Control e, Forms.MouseEventHandler f) => e.MouseMove -= f;
    }

    internal sealed class SymbolManagerSymbolLayout
    {
        internal static string AddView(RDOFolder e) => e.StoreID;
    }

    internal sealed class SymbolSerializerSymbolLayout
    {
        internal static string AddView(Ol.Explorer e) => e.Caption;
    }

    internal sealed class SymbolSiteSymbolLayout
    {
        internal static object[] AddView(int e) => new object[e];
    }

    internal sealed class SymbolTypeSymbolLayout
    {
        internal static TalvaFenViewModel AddView() => TalvaFenViewModel.Instance;
    }

    internal sealed class TemplateDesignerSymbolLayout
    {
        internal static int AddView(ref IntPtr e) => e.ToInt32();
    }

    internal sealed class TemplateHelperSymbolLayout
    {
        internal static int AddView(string e, string f, bool g) => string.Compare(e, f, g);
    }

    internal sealed class TextFileEditorSymbolLayout
    {
        internal static bool AddView(Dictionary<string, Dictionary<string, int>> e, string f) => e.Remove(f);
    }

    internal sealed class TextFileLoaderSymbolLayout
    {
        internal static string AddView(ref KeyValuePair<string, int> e) => e.Key;
    }

    internal sealed class TextFileOptionsSymbolLayout
    {
        internal static bool AddView(IEnumerator<string> e) => e.MoveNext();
    }

    internal sealed class TextFileSetSymbolLayout
    {
        internal static System.Windows.Threading.Dispatcher AddView() => System.Windows.Threading.Dispatcher.CurrentDispatcher;
    }

    internal sealed class ToolbarInfoSymbolLayout
    {
        internal static void AddView(LiveViewController e, TalvaFenViewType f) => e.SwitchView(f);
    }

    internal sealed class ToolbarInvokerSymbolLayout
    {
        internal static void AddView(Dictionary<string, int> e, string f, int g) => e.Add(f, g);
    }

    internal sealed class ToolbarSerializerSymbolLayout
    {
        internal static void ShowIcon(Forms.Control e, System.Drawing.Size f) => e.Size = f;
    }

    internal sealed class ToolbarStackSymbolLayout
    {
        internal static void AddView(Forms.Form e, bool f) => e.ShowInTaskbar = f;
    }

    internal sealed class ToolbarSymbolLayout
    {
        internal static CancellationTokenSource AddView() => new CancellationTokenSource();
    }

    internal sealed class ToolbarTokenSymbolLayout
    {
        internal static bool AddView(IntPtr e, int f, int g, int h, int i, bool j) => Win32Api.MoveWindow(e, f, g, h, i, j);
    }

    internal sealed class ToolboxInfoSymbolLayout
    {
        internal static void AddView(Forms.Control e, Forms.MouseEventHandler f) => e.MouseUp -= f;
    }

    internal sealed class ToolboxProviderSymbolLayout
    {
        internal static void AddView(ElementHost e, System.Windows.UIElement f) => e.Child = f;
    }

    internal sealed class TreeNodeDesignerSymbolLayout
    {
        internal static RuntimeTypeHandle AddView() => typeof(Ol.MailItem).TypeHandle;
    }

    internal sealed class TreeNodeQueueSymbolLayout
    {
        internal static void AddView(LiveViewController e) => e.Shutdown();
    }

    internal sealed class TreeNodeTypeSymbolLayout
    {
        internal static bool AddView(string e) => string.IsNullOrEmpty(e);
    }

    internal sealed class VectorContextSymbolLayout
    {
        internal static void AddView(ToolbarProviderSymbolLayout e, bool f) => e.BaseDispose(f);
    }

    internal sealed class VectorEditorSymbolLayout
    {
        internal static void AddView(Ol._MailItem e, string f) => e.To = f;
    }

    internal sealed class VectorLoaderSymbolLayout
    {
        internal static void AddView(Forms.Control e, Forms.MouseEventHandler f) => e.MouseDown += f;
    }

    internal sealed class VectorOptionsSymbolLayout
    {
        internal static void AddView(OutlookDataService e, ref string f, ref string g, ref string h) => e.GetUserDetails(ref f, ref g, ref h);
    }

    internal sealed class VectorScopeSymbolLayout
    {
        internal static string AddView(CMAPIUtils e, string f, string g, int h) => e.GetExtractedAttachmentPath(f, g, h);
    }

    internal sealed class VectorSymbolLayout
    {
        internal static void AddView(CancellationTokenSource e) => e.Cancel();
    }

    internal sealed class VectorTokenSymbolLayout
    {
        internal static Thread AddView(ThreadStart e) => new Thread(e);
    }

    internal sealed class ViewEditorSymbolLayout
    {
        internal static void AddView(LivePlugins e, System.Windows.UIElement f) => e.RemoveInspectorComponent(f);
    }

    internal sealed class ViewFactorySymbolLayout
    {
        internal static string[] AddView(string e, char[] f) => e.Split(f, StringSplitOptions.RemoveEmptyEntries);
    }

    internal sealed class ViewManagerSymbolLayout
    {
        internal static Ol.MailItem AddView(object e) => (Ol.MailItem)e;
    }

    internal sealed class ViewSiteSymbolLayout
    {
        internal static CallSite<Func<CallSite, object, object>> AddView(CallSiteBinder e) => CallSite<Func<CallSite, object, object>>.Create(e);
    }

    internal sealed class ViewTableSymbolLayout
    {
        internal static void AddView(Forms.Form e, EventHandler f) => e.Load += f;
    }

    internal sealed class WindowDesignerSymbolLayout
    {
        internal static MemoryStream AddView(byte[] e) => new MemoryStream(e);
    }

    internal sealed class WindowFactorySymbolLayout
    {
        internal static ThreadState AddView(Thread e) => e.ThreadState;
    }

    internal sealed class WindowSerializerSymbolLayout
    {
        internal static Ol.MailItem AddView(object e) => e as Ol.MailItem;
    }

    internal sealed class WindowSiteSymbolLayout
    {
        internal static string AddView(ContactItem e) => e.Email;
    }

    internal sealed class WindowTableSymbolLayout
    {
        internal static bool AddView(Thread e, ApartmentState f) => e.TrySetApartmentState(f);
    }

    internal sealed class XmlFileContextSymbolLayout
    {
        internal static void AddView(Forms.Form e, Forms.FormClosingEventHandler f) => e.FormClosing += f;
    }

    internal sealed class XmlFileDesignerSymbolLayout
    {
        internal static void AddView(Ol._AppointmentItem e, Ol.OlMeetingStatus f) => e.MeetingStatus = f;
    }
}
