// Proxies of the ILiveOutlook class that name types the build does not hold yet: the class itself
// (CMAPIUtils, with its Virtualization provider and OutlookDataService), 001's StoreClass,
// 008's Utility, and 009's TalvaFenViewModel and LiveViewController. This file joins the build with the class.
using System.Collections.Generic;
using Interop.Redemption;
using System.Collections.ObjectModel;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Teleporter.Virtualization;

namespace TalvaFen.Teleporter
{
    internal sealed class AddinTableStoreService
    {
        internal static OutlookItemsVirtualCollectionProvider<OutlookMailRecord> LoadAssistant(RDOSearchFolder e) => new OutlookItemsVirtualCollectionProvider<OutlookMailRecord>(e);
    }

    internal sealed class ClientDesignerStoreService
    {
        internal static bool LoadAssistant(CMAPIUtils e, string f) => e.IsSentFolder(f);
    }

    internal sealed class ComponentStackStoreService
    {
        internal static object LoadAssistant(List<OutlookItemsVirtualCollection<OutlookMailRecord>> e) => e.Count;
    }

    internal sealed class FileContextStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant() => typeof(CMAPIUtils).TypeHandle;
    }

    internal sealed class MenuItemLayoutStoreService
    {
        internal static List<OutlookItemsVirtualCollection<OutlookMailRecord>> LoadAssistant() => new List<OutlookItemsVirtualCollection<OutlookMailRecord>>();
    }

    internal sealed class OutlineHelperStoreService
    {
        internal static OutlookContact LoadAssistant(CMAPIUtils e, string f) => e.GetOutlookContact(f);
    }

    internal sealed class OptionsQueueStoreService
    {
        internal static CMAPIUtils rootValues;
    }

    internal sealed class ActionResolverStoreService
    {
        internal static int LoadAssistant(StoreClass e) => e.StoreKind;
    }

    internal sealed class ActivityLoaderStoreService
    {
        internal static void LoadAssistant(string e, ObservableCollection<StoreClass> f) => TalvaFen.Utilities.Utility.SaveFoldersToCache(e, f);
    }

    internal sealed class AspectDesignerStoreService
    {
        internal static Dictionary<string, string> LoadAssistant(TalvaFen.Utilities.Utility e, string f, string[] g) => e.GetHeaders(f, g);
    }

    internal sealed class AssemblyEditorStoreService
    {
        internal static bool LoadAssistant(StoreClass e) => e.IsSelected;
    }

    internal sealed class AssistantSettingsStoreService
    {
        internal static StoreClass LoadAssistant(IEnumerator<StoreClass> e) => e.Current;
    }

    internal sealed class ComponentAttributeStoreService
    {
        // The View's model once the View is up (it registers itself); none before, or where WPF does not run (Mono: the
        // model's type cannot even be loaded there, so it is named only in the method that runs when the model exists).
        internal static TalvaFen.View.ViewModel.TalvaFenViewModel LoadAssistant() => InboxObjects.Instance.TalvaFenViewModel == null ? null : Model();

        private static TalvaFen.View.ViewModel.TalvaFenViewModel Model() => TalvaFen.View.ViewModel.TalvaFenViewModel.Instance;
    }

    internal sealed class ComponentSetStoreService
    {
        internal static AsyncObservableCollection<FolderClass> LoadAssistant(StoreClass e) => e.Folders;
    }

    internal sealed class ConditionLoaderStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, List<string> f) => e.SentFolders = f;
    }

    internal sealed class ContextEventArgsStoreService
    {
        internal static string LoadAssistant(OutlookDataService e, string f) => e.GetStoreId(f);
    }

    internal sealed class ControlContextStoreService
    {
        internal static string LoadAssistant(ObservableCollection<StoreClass> e) => StoreClass.Dump(e);
    }

    internal sealed class ControlTreeStoreService
    {
        internal static bool LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e != null && e.CanIndexPublicFolders;
    }

    internal sealed class DatabaseSetStoreService
    {
        internal static string LoadAssistant(StoreClass e) => e.StoreName;
    }

    internal sealed class DatabaseTableStoreService
    {
        internal static bool LoadAssistant(OutlookDataService e, string f) => e.IsSkippedFolder(f);
    }

    internal sealed class DeviceLoaderStoreService
    {
        internal static void LoadAssistant(StoreClass e) => e.Subscribe();
    }

    internal sealed class DockingPaneSerializerStoreService
    {
        internal static PersonInfoRecord LoadAssistant(OutlookDataService e, string f) => e.GetPersonInfoRecord(f);
    }

    internal sealed class EditorContextStoreService
    {
        internal static int LoadAssistant(OutlookDataService e, string f, FolderType g, string h) => e.GetMailBoxDetails(f, g, h);

        internal static int LoadAssistant(OutlookDataService e, string f, FolderType g, int h) => e.GetMailBoxDetails(f, g, h);
    }

    internal sealed class EmulatorOptionsStoreService
    {
        internal static ObservableCollection<FolderClass> LoadAssistant(OutlookDataService e) => e.Folders;
    }

    internal sealed class FileServiceStoreService
    {
        internal static List<FolderClass> LoadAssistant(ObservableCollection<StoreClass> e) => StoreClass.GetFoldersFromStoreList(e);
    }

    internal sealed class FileSetStoreService
    {
        internal static string LoadAssistant(TalvaFen.Utilities.Utility e, string f) => e.ConvertFromQuotableName(f);
    }

    internal sealed class MenuItemInvokerStoreService
    {
        internal static bool LoadAssistant(string e, ref ObservableCollection<StoreClass> f) => TalvaFen.Utilities.Utility.LoadFoldersFromCache(e, ref f);
    }

    internal sealed class MethodAttributeStoreService
    {
        internal static IEnumerator<StoreClass> LoadAssistant(ObservableCollection<StoreClass> e) => e.GetEnumerator();
    }

    internal sealed class MethodHelperStoreService
    {
        internal static void LoadAssistant(OutlookDataService e, ObservableCollection<StoreClass> f) => e.Stores = f;
    }

    internal sealed class MethodTokenStoreService
    {
        internal static OutlookDataService LoadAssistant() => OutlookDataService.Instance;
    }

    internal sealed class NetworkManagerStoreService
    {
        internal static TalvaFen.Utilities.Utility LoadAssistant() => TalvaFen.Utilities.Utility.Instance;
    }

    internal sealed class IconTreeStoreService
    {
        internal static TalvaFen.View.Controller.LiveViewController LoadAssistant() => TalvaFen.View.Controller.LiveViewController.Instance;
    }

    internal sealed class MenuProviderStoreService
    {
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e) => e.RefreshFolders();
    }

    internal sealed partial class RegistryOptionsStoreService
    {
        internal static TalvaFen.Utilities.Utility LoadAssistant() => TalvaFen.Utilities.Utility.Instance;
    }

    internal sealed partial class PaneTokenStoreService
    {
        internal static System.Collections.Generic.List<string> LoadAssistant(TalvaFen.Teleporter.OutlookDataService e) => e.SentFolders;
    }

    internal sealed partial class PathInvokerStoreService
    {
        internal static System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.StoreClass> LoadAssistant(TalvaFen.Teleporter.OutlookDataService e) => e.Stores;
    }

    internal sealed partial class ProcessContextStoreService
    {
        internal static string FreeBookmark(CMAPIUtils e) => e.CurrentProfileName;
    }

    internal sealed partial class ProcessListStoreService
    {
        internal static TalvaFen.Teleporter.Virtualization.OutlookItemsVirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> LoadAssistant(TalvaFen.Teleporter.Virtualization.OutlookItemsVirtualCollectionProvider<TalvaFen.Data.Objects.Objects.OutlookMailRecord> e) => new TalvaFen.Teleporter.Virtualization.OutlookItemsVirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord>(e);
    }

    internal sealed partial class ProjectFactoryStoreService
    {
        internal static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> LoadAssistant(TalvaFen.Utilities.Utility e, string f, string[] g) => e.ExtractAddresses(f, g);
    }

    internal sealed partial class ReferenceSetStoreService
    {
        internal static void LoadAssistant(System.Collections.Generic.List<TalvaFen.Teleporter.Virtualization.OutlookItemsVirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord>> e, TalvaFen.Teleporter.Virtualization.OutlookItemsVirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> f) => e.Add(f);
    }

    internal sealed partial class ServerLoaderStoreService
    {
        internal static string LoadAssistant(TalvaFen.Utilities.Utility e) => e.GetTempDragDropDir(false);
    }

    internal sealed partial class SolutionDictionaryStoreService
    {
        internal static System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.StoreClass> LoadAssistant() => new System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.StoreClass>();
    }

    internal sealed partial class StoreResolverStoreService
    {
        internal static TalvaFen.Data.Objects.Objects.FolderClass LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f) => e.GetFolder(f);
    }

    internal sealed partial class SymbolResolverStoreService
    {
        internal static bool FreeBookmark(CMAPIUtils e, string f) => e.CanIgnoreFolder(f);
    }

    internal sealed partial class TreeNodeInvokerStoreService
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass> f) => e.Folders = f;
    }

    internal sealed partial class ViewCollectionStoreService
    {
        internal static void LoadAssistant(TalvaFen.Data.Objects.GenericCallback e, string f, object g, System.Collections.Generic.List<TalvaFen.Teleporter.Virtualization.OutlookItemsVirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord>> h) => e(f, g, h);
    }
}
