// The View's FileLayout proxies that no filler holds: each stands for one call, as its neighbours in View/*.cs do.
namespace TalvaFen.View
{
    internal sealed class FunctionEventArgsFileLayout
    {
        internal static int LoadAssistant(int e) => EmbeddedConstants.GetInt32(e);
    }

    internal sealed class MethodOptionsFileLayout
    {
        internal static string LoadAssistant(int e) => EmbeddedStrings.Get(e);
    }

    internal sealed class ActionAttributeFileLayout
    {
        internal static bool LoadAssistant(TalvaFen.PluginCore.LivePlugins e, object f, System.Type g, string h, TalvaFen.PluginCore.LivePlugins.CustomPluginOperationCallback i) => e.DisassociatePlugin(f, g, h, i);
    }

    internal sealed class ActionContextFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> f) => e.SetSearchBodyResults(f);
    }

    internal sealed class ActionListFileLayout
    {
        internal static void LoadAssistant(System.Threading.Thread e, System.Threading.ThreadPriority f) => e.Priority = f;
    }

    internal sealed class ActivatorDesignerFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, System.Collections.Generic.IEnumerable<TalvaFen.Data.Objects.Objects.ContactItem> f) => e.SetSearchExtendedContactResults(f);
    }

    internal sealed class ActivatorFileLayout
    {
        internal static System.Type LoadAssistant(TalvaFen.PluginCore.Structures.License e) => e.PluginType;
    }

    internal sealed class ActivatorScopeFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> f) => e.SetOriginalConversationList(f);
    }

    internal sealed class ActivatorServiceFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e, TalvaFen.PluginCore.Structures.License f) => e.ReportIssue(f);
    }

    internal sealed class ActivatorTreeFileLayout
    {
        internal static System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem> LoadAssistant() => new System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem>();
    }

    internal sealed class ActivityEditorFileLayout
    {
        internal static string LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.CurrentDisplayedPersonEmail;
    }

    internal sealed class ActivityResolverFileLayout
    {
        internal static string LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.CurrentDisplayedPersonEmail;
        internal static string FreeBookmark(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.CurrentDisplayedPersonEmail;
    }

    internal sealed class ActivityScopeFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, TalvaFen.Data.Objects.Objects.filter f, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> g, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> h, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.AttachmentItem> i) => e.SearchMails(f, ref g, ref h, ref i);
    }

    internal sealed class ActivitySetFileLayout
    {
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.SearchPayload e) => e.Name;
    }

    internal sealed class ActivitySettingsFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.InfoFormat(f, g);
    }

    internal sealed class ActivityTreeFileLayout
    {
        internal static System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.PersonInfoRecord> LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f, bool g) => e.GetRelatedPeople(f, g);
    }

    internal sealed class AddinEditorFileLayout
    {
        internal static string LoadAssistant() => TalvaFen.Utilities.Utility.GetInstallationDir();
    }

    internal sealed class AddinInvokerFileLayout
    {
        internal static int LoadAssistant() => System.Threading.Thread.CurrentThread.ManagedThreadId;
    }

    internal sealed class AddinSerializerFileLayout
    {
        internal static TalvaFen.Data.Objects.Objects.ContactItem LoadAssistant(object e) => e as TalvaFen.Data.Objects.Objects.ContactItem;
    }

    internal sealed class AspectFileLayout
    {
        internal static void LoadAssistant(int e) => System.Threading.Thread.Sleep(e);
    }

    internal sealed class AspectResolverFileLayout
    {
        internal static TalvaFen.View.Structures.IndexedItem LoadAssistant(object e) => e as TalvaFen.View.Structures.IndexedItem;
    }

    internal sealed class AspectTableFileLayout
    {
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.SearchPayload e) => e.SearchText;
    }

    internal sealed class AssemblyAttributeFileLayout
    {
        internal static System.Windows.Controls.ContextMenu LoadAssistant(System.Windows.FrameworkElement e) => e.ContextMenu;
    }

    internal sealed class AssemblyContextFileLayout
    {
        internal static void LoadAssistant(int e) => TalvaFen.Utilities.Utility.SetPaneWidthRegistry(e);
    }

    internal sealed class AssemblyFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem> f) => e.SetExtendedContacts(f);
    }

    internal sealed class AssemblyTypeFileLayout
    {
        internal static string LoadAssistant(string e) => e ?? string.Empty;
    }

    internal sealed class AssistantListFileLayout
    {
        internal static bool LoadAssistant(string e) => !string.IsNullOrWhiteSpace(e);
    }

    internal sealed class AssistantScopeFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e) => e.Clear();
    }

    internal sealed class BitmapAttributeFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Commanding.IndexerController e, string f) => e.NotifyPropertyChanged(f);
    }

    internal sealed class BitmapOptionsFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Commanding.IndexerController e, string f) => e.FolderToCancel = f;
    }

    internal sealed class BookmarkAttributeFileLayout
    {
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.SystemMessages e) => e.Url;
    }

    internal sealed class BookmarkManagerFileLayout
    {
        internal static string LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.SelectedFolderId;
    }

    internal sealed class BookmarkSettingsFileLayout
    {
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.PersonInfoRecord e) => e.email.ToLowerInvariant();
    }

    internal sealed class BookmarkTreeFileLayout
    {
        internal static object LoadAssistant(TalvaFen.PluginCore.Structures.License e) => e.PluginInstance;
    }

    internal sealed class BuilderAttributeFileLayout
    {
        internal static TalvaFen.Data.Objects.Objects.SystemMessages LoadAssistant(object e) => e as TalvaFen.Data.Objects.Objects.SystemMessages;
    }

    internal sealed class BuilderCollectionFileLayout
    {
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookMailRecord e) => e.FromEmail;
    }

    internal sealed class BuilderListFileLayout
    {
        internal static void LoadAssistant(System.Windows.Controls.ContextMenu e, bool f) => e.IsOpen = f;
    }

    internal sealed class BuilderSerializerFileLayout
    {
        internal static System.Threading.Thread LoadAssistant(System.Threading.ThreadStart e) => new System.Threading.Thread(e);
    }

    internal sealed class ClientServiceFileLayout
    {
        internal static int LoadAssistant() => System.Threading.Thread.CurrentThread.ManagedThreadId;
    }

    internal sealed class CommandLayoutFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.AttachmentItem> f) => e.SetAttachmentsList(f);
    }

    internal sealed class CommandSiteFileLayout
    {
        internal static bool LoadAssistant(string e) => string.IsNullOrEmpty(e);
    }

    internal sealed class CommandTypeFileLayout
    {
        internal static TalvaFen.Utilities.Utility LoadAssistant() => TalvaFen.Utilities.Utility.Instance;
    }

    internal sealed class ComponentHelperFileLayout
    {
        internal static System.Diagnostics.Process LoadAssistant(string e, string f) => System.Diagnostics.Process.Start(e, f);
    }

    internal sealed class ComponentSettingsFileLayout
    {
        internal static bool LoadAssistant(TalvaFen.PluginCore.LivePlugins e, object f, System.Type g, string h, TalvaFen.PluginCore.LivePlugins.CustomPluginOperationCallback i) => e.AssociatePlugin(f, g, h, i);
    }

    internal sealed class ConditionDesignerFileLayout
    {
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.LinkItem e) => e.LinkUrl;
    }

    internal sealed class ConditionLayoutFileLayout
    {
        internal static bool LoadAssistant(string e) => string.IsNullOrWhiteSpace(e);
    }

    internal sealed class ConfigDictionaryFileLayout
    {
        internal static string LoadAssistant(ref int e) => e.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    internal sealed class ConfigProviderFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> f) => e.SetConversationList(f);
    }

    internal sealed class ConnectionTypeFileLayout
    {
        internal static TalvaFen.View.Commanding.IndexerController LoadAssistant() => new TalvaFen.View.Commanding.IndexerController();
    }

    internal sealed class ContextCollectionFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.filter e, TalvaFen.Data.Objects.Collections.AsyncObservableCollection<string> f) => e.MyEmail = f;
    }

    internal sealed class ContextDictionaryFileLayout
    {
        internal static TalvaFen.Teleporter.OutlookDataService LoadAssistant() => TalvaFen.Teleporter.OutlookDataService.Instance;
    }

    internal sealed class ContextInfoFileLayout
    {
        internal static TalvaFen.Logging.LoggingHelper LoadAssistant() => TalvaFen.Logging.LoggingHelper.Instance;
    }

    internal sealed class ControlDesignerFileLayout
    {
        internal static void LoadAssistant(TalvaFen.PluginCore.LivePlugins e, string f, string g) => e.OnContextChanged(f, g);
    }

    internal sealed class DatabaseFileLayout
    {
        internal static void LoadAssistant(object e, ref bool f) => System.Threading.Monitor.Enter(e, ref f);
    }

    internal sealed class DatabaseSettingsFileLayout
    {
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.PersonInfoRecord e) => e.email;
    }

    internal sealed class DeploymentCollectionFileLayout
    {
        internal static TalvaFen.View.Controller.LiveViewController LoadAssistant() => TalvaFen.View.Controller.LiveViewController.Instance;
    }

    internal sealed class DeploymentTreeFileLayout
    {
        internal static System.Diagnostics.Process LoadAssistant(string e) => System.Diagnostics.Process.Start(e);
    }

    internal sealed class DeviceConverterFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.InfoFormat(f, g);
    }

    internal sealed class DeviceDesignerFileLayout
    {
        internal static TalvaFen.View.ViewModel.TalvaFenViewModel LoadAssistant() => TalvaFen.View.ViewModel.TalvaFenViewModel.Instance;
    }

    internal sealed class DeviceProviderFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, long f, long g, long h) => e.SetItemCounts(f, g, h);
    }

    internal sealed class DeviceStackFileLayout
    {
        internal static bool LoadAssistant(ref System.Threading.CancellationToken e) => e.IsCancellationRequested;
    }

    internal sealed class DialogDictionaryFileLayout
    {
        internal static TalvaFen.View.Controller.LiveViewController LoadAssistant() => TalvaFen.View.Controller.LiveViewController.Instance;
    }

    internal sealed class DialogTokenFileLayout
    {
        internal static bool LoadAssistant(System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem> e, TalvaFen.Data.Objects.Objects.ContactItem f) => e.Contains(f);
    }

    internal sealed class DirectoryQueueFileLayout
    {
        internal static TalvaFen.View.ViewModel.TalvaFenViewModel LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e;
    }

    internal sealed class DiskDesignerFileLayout
    {
        internal static TalvaFen.Data.Objects.Objects.PersonInfoRecord LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f) => e.GetPersonInfoRecord(f);
    }

    internal sealed class DockingPaneInfoFileLayout
    {
        internal static TalvaFen.PluginCore.Structures.License LoadAssistant(object e) => e as TalvaFen.PluginCore.Structures.License;
    }

    internal sealed class DockingPaneLayoutFileLayout
    {
        internal static string LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f, bool g) => e.GetProfileUrl(f, g);
    }

    internal sealed class DomainDesignerFileLayout
    {
        internal static System.Windows.MessageBoxResult LoadAssistant(System.Windows.Window e, string f, System.Windows.MessageBoxButton g) => TalvaFen.View.DialogHelper.ShowMessage(e, f, g);
    }

    internal sealed class DomainInvokerFileLayout
    {
        internal static void LoadAssistant<T>(System.Collections.Concurrent.ConcurrentStack<T> e) => e.Clear();
    }

    internal sealed class DomainManagerFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f, bool g, ref long h, ref long i, ref long j) => e.GetItemCounts(f, g, ref h, ref i, ref j);
    }

    internal sealed class DomainSiteFileLayout
    {
        internal static System.Collections.Generic.List<string> LoadAssistant(TalvaFen.Teleporter.OutlookDataService e) => e.SentFolders;
    }

    internal sealed class DriveFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.List<string> h, ref System.Collections.Generic.List<string> i) => e.SearchPeople(f, ref g, ref h, ref i);
    }

    internal sealed class DriveListFileLayout
    {
        internal static bool LoadAssistant(string e, string f) => string.Equals(e, f, System.StringComparison.OrdinalIgnoreCase);
    }

    internal sealed class DriveServiceFileLayout
    {
        internal static TalvaFen.Data.Objects.TalvaFenViewType LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.ViewType;
    }

    internal sealed class EditorOptionsFileLayout
    {
        internal static bool LoadAssistant<T>(System.Collections.Concurrent.ConcurrentStack<T> e) => e.IsEmpty;
    }

    internal sealed class EditorTableFileLayout
    {
        internal static void LoadAssistant(System.Threading.Thread e) => e.Start();
    }

    internal sealed class EditorTreeFileLayout
    {
        internal static string LoadAssistant(string e, object f) => string.Format(e, f);
    }

    internal sealed class EditorTypeFileLayout
    {
        internal static void LoadAssistant(System.Media.SystemSound e) => e.Play();
    }

    internal sealed class EmulatorFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, string f, string g) => e.SetCurrentDisplayedPerson(f, g);
    }

    internal sealed class EmulatorLayoutFileLayout
    {
        internal static void LoadAssistant(object e) => System.Threading.Monitor.Exit(e);
    }

    internal sealed class FileContextFileLayout
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(TalvaFen.View.Constants).TypeHandle;
    }

    internal sealed class FileFactoryFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.AttachmentItem> f) => e.SetSearchAttachmentResults(f);
    }

    internal sealed class FileLoaderFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.WarnFormat(f, g);
    }

    internal sealed class FileTableFileLayout
    {
        internal static System.Threading.CancellationToken LoadAssistant(System.Threading.CancellationTokenSource e) => e.Token;
    }

    internal sealed class FormEditorFileLayout
    {
        internal static bool LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookUser e) => e.bChosen;
    }

    internal sealed class FormOptionsFileLayout
    {
        internal static void LoadAssistant(TalvaFen.PluginCore.Structures.License e) => e.RefreshConfiguration();
    }

    internal sealed class FormStackFileLayout
    {
        internal static System.Threading.CancellationTokenSource LoadAssistant() => new System.Threading.CancellationTokenSource();
    }

    internal sealed class FunctionInvokerFileLayout
    {
        internal static void LoadAssistant(System.Threading.CancellationTokenSource e) => e.Cancel();
    }

    internal sealed class FunctionManagerFileLayout
    {
        internal static System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.ContactItem> LoadAssistant() => new System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.ContactItem>();
    }

    internal sealed class FunctionProviderFileLayout
    {
        internal static double LoadAssistant(TalvaFen.View.Structures.MailPoint e) => e.Frequency;
    }

    internal sealed class GroupDesignerFileLayout
    {
        internal static string LoadAssistant(ref System.Collections.Generic.KeyValuePair<string, int> e) => e.Key;
    }

    internal sealed class GroupManagerFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.LinkItem> f) => e.SetLinks(f);
    }

    internal sealed class GroupTypeFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.filter e, string f) => e.Keyword = f;
    }

    internal sealed class LineCollectionFileLayout
    {
        internal static object LoadAssistant(System.Windows.FrameworkElement e) => e.DataContext;
    }

    internal sealed class LineInvokerFileLayout
    {
        internal static string LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.TempSearchKeywords;
    }

    internal sealed class LineLayoutFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, string f) => e.SearchContactsFor(f);
    }

    internal sealed class LineQueueFileLayout
    {
        internal static bool LoadAssistant(TalvaFen.Data.Objects.Objects.SearchPayload e) => e.Option;
    }

    internal sealed class LineSerializerFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Objects.TalvaFenSubViewType f) => e.SubViewType = f;
    }

    internal sealed class LineSetFileLayout
    {
        internal static TalvaFen.Data.Objects.TalvaFenSubViewType LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.SubViewType;
    }

    internal sealed class LineTypeFileLayout
    {
        internal static System.Text.StringBuilder LoadAssistant(System.Text.StringBuilder e, string f) => e.Append(f);
    }

    internal sealed class MemoryFileLayout
    {
        internal static System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem> LoadAssistant(System.Collections.Generic.IEnumerable<TalvaFen.Data.Objects.Objects.ContactItem> e) => new System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem>(e);
    }

    internal sealed class MemoryTreeFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f, TalvaFen.Data.Objects.Objects.filter g, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> h, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.AttachmentItem> i, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.LinkItem> j, System.Threading.CancellationToken k, int l) => e.GetPersonItems(f, g, ref h, ref i, ref j, k, l);
    }

    internal sealed class MenuEventArgsFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e) => e.ClearAll();
    }

    internal sealed class MenuItemEventArgsFileLayout
    {
        internal static object LoadAssistant() => new object();
    }

    internal sealed class MenuOptionsFileLayout
    {
        internal static string LoadAssistant(TalvaFen.PluginCore.Structures.License e) => e.PluginId;
    }

    internal sealed class MethodFileLayout
    {
        internal static System.Windows.Controls.ComboBoxItem LoadAssistant(object e) => e as System.Windows.Controls.ComboBoxItem;
    }

    internal sealed class MethodSettingsFileLayout
    {
        internal static TalvaFen.View.ViewStrings LoadAssistant() => TalvaFen.View.AppContext.Instance.LocalizationService;
    }

    internal sealed class NetworkAttributeFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, TalvaFen.Data.Objects.Objects.filter f, string g, string h, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> i, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> j, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.AttachmentItem> k) => e.SearchPersonMails(f, g, h, ref i, ref j, ref k);
    }

    internal sealed class NetworkHelperFileLayout
    {
        internal static System.Windows.Window LoadAssistant(object e) => e as System.Windows.Window;
    }

    internal sealed class NodeListFileLayout
    {
        internal static System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem> rootValues;
    }

    internal sealed class NodeTokenFileLayout
    {
        internal static void FreeBookmark(System.Windows.Window e) => e.Close();
    }

    internal sealed class OptionsAttributeFileLayout
    {
        internal static bool LoadAssistant(TalvaFen.Data.Objects.Objects.SearchPayload e, TalvaFen.Data.Objects.Objects.SearchPayload f) => e.Equals(f);
    }

    internal sealed class OutlineListFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, string f, string g) => e.ShowUser(f, g);
    }

    internal sealed class OutlineSettingsFileLayout
    {
        internal static TalvaFen.PluginCore.LivePlugins LoadAssistant() => TalvaFen.PluginCore.LivePlugins.Instance;
    }

    internal sealed class OutlineTableFileLayout
    {
        internal static void LoadAssistant(string e, string f) => System.Windows.Clipboard.SetData(e, f);
    }

    internal sealed class OutlineTypeFileLayout
    {
        internal static string LoadAssistant(TalvaFen.View.ViewStrings e, string f) => e.GetString(f);
    }

    internal sealed class PackageOptionsFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, int f) => e.SelectedBar = f;
    }

    internal sealed class PackageProviderFileLayout
    {
        internal static System.Text.StringBuilder LoadAssistant(System.Text.StringBuilder e) => e.Append(',');
    }

    internal sealed class PageCollectionFileLayout
    {
        internal static TalvaFen.View.Controller.ResizeTalvaFenDelegate LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.ResizeTalvaFenDelegate;
    }

    internal sealed class PageEventArgsFileLayout
    {
        internal static System.Globalization.CultureInfo LoadAssistant(object e) => e as System.Globalization.CultureInfo;
    }

    internal sealed class PluginScopeFileLayout
    {
        internal static System.Windows.FrameworkElement LoadAssistant(object e) => e as System.Windows.FrameworkElement;
    }

    internal sealed class ProjectProviderFileLayout
    {
        internal static bool LoadAssistant<T>(System.Collections.Concurrent.ConcurrentStack<T> e, ref T f) => e.TryPeek(out f);
    }

    internal sealed class ReferenceSettingsFileLayout
    {
        internal static string LoadAssistant(object e) => e as string;
    }

    internal sealed class SelectionStreamFileLayout
    {
        internal static TalvaFen.Resources.Components.AutoCompleteTextBox LoadAssistant(object e) => e as TalvaFen.Resources.Components.AutoCompleteTextBox;
    }

    internal sealed class StoreTypeFileLayout
    {
        internal static object[] LoadAssistant(int e) => new object[e];
    }

    internal sealed class TextFileQueueFileLayout
    {
        internal static TalvaFen.Data.Objects.Objects.LinkItem LoadAssistant(object e) => e as TalvaFen.Data.Objects.Objects.LinkItem;
    }

    internal sealed class TextFileStackFileLayout
    {
        internal static bool LoadAssistant<T>(System.Collections.Concurrent.ConcurrentStack<T> e, ref T f) => e.TryPop(out f);
    }

    internal sealed class WindowManagerFileLayout
    {
        internal static void LoadAssistant<T>(System.Collections.Concurrent.ConcurrentStack<T> e, T f) => e.Push(f);
    }
}
