using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media;

using TalvaFen.Utilities;

namespace TalvaFen.Utilities
{
    sealed class IconListStoreService
    {
        protected internal static readonly IconListStoreService rootValues;
        internal static void LoadAssistant(System.Timers.Timer e, System.Timers.ElapsedEventHandler f) => e.Elapsed += f;
    }

    sealed class IconServiceFileLayout
    {
        internal static readonly IconServiceFileLayout rootValues;
    }

    sealed class IconStackFileLayout
    {
        internal static readonly IconStackFileLayout rootValues;
    }

    sealed class IconTableStoreService
    {
        internal static readonly IconTableStoreService rootValues;
    }

    sealed class ImageConverterStoreService
    {
        protected internal static readonly ImageConverterStoreService rootValues;
    }

    sealed class ImageOptionsStoreService
    {
        protected internal static readonly ImageOptionsStoreService rootValues;
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, System.Exception g) => e.Error(f, g);
    }

    sealed class ImageResolverFileLayout
    {
        internal static readonly ImageResolverFileLayout rootValues;
    }

    sealed class ImageScopeStoreService
    {
        protected internal static readonly ImageScopeStoreService rootValues;
    }

    sealed class ImageSerializerStoreService
    {
        protected internal static readonly ImageSerializerStoreService rootValues;
    }

    sealed class ImageServiceStoreService
    {
        internal static readonly ImageServiceStoreService rootValues;
    }

    sealed class ImageSettingsStoreService
    {
        internal static readonly ImageSettingsStoreService rootValues;
        internal static void LoadAssistant(MailAlgorithm e) => e.ResetStatistics();
    }

    public enum IndexingState
    {
        None,
        Normal,
        Aborted,
        Finished,
        Aborting,
        ReadyToIndex,
        Indexing = Normal,
        Success = Finished,
    }

    sealed class LineFactoryFileLayout
    {
        internal static readonly LineFactoryFileLayout rootValues;
    }

    sealed class LineFileLayout
    {
        internal static readonly LineFileLayout rootValues;
    }

    sealed class LineLoaderFileLayout
    {
        protected internal static readonly LineLoaderFileLayout rootValues;
    }

    sealed class LineManagerFileLayout
    {
        internal static readonly LineManagerFileLayout rootValues;
    }

    sealed class LineOptionsFileLayout
    {
        protected internal static readonly LineOptionsFileLayout rootValues;
    }

    sealed class LineProviderFileLayout
    {
        protected internal static readonly LineProviderFileLayout rootValues;
    }

    sealed class LineSiteStoreService
    {
        protected internal static readonly LineSiteStoreService rootValues;
    }

    sealed class LineStackFileLayout
    {
        internal static readonly LineStackFileLayout rootValues;
    }

    public delegate void LinkedInDetailsChanged(string picturePath,
        string email, string name, string designation, string companyName);

    sealed class MemoryContextFileLayout
    {
        protected internal static readonly MemoryContextFileLayout rootValues;
    }

    sealed class MemoryDesignerFileLayout
    {
        internal static readonly MemoryDesignerFileLayout rootValues;
    }

    sealed class MemoryFactoryFileLayout
    {
        internal static readonly MemoryFactoryFileLayout rootValues;
    }

    sealed class MemoryHelperFileLayout
    {
        protected internal static readonly MemoryHelperFileLayout rootValues;
    }

    sealed class MemoryLoaderFileLayout
    {
        internal static readonly MemoryLoaderFileLayout rootValues;
    }

    sealed class MemoryOptionsFileLayout
    {
        internal static readonly MemoryOptionsFileLayout rootValues;
    }

    sealed class MemoryScopeFileLayout
    {
        internal static readonly MemoryScopeFileLayout rootValues;
    }

    sealed class MemorySerializerFileLayout
    {
        internal static readonly MemorySerializerFileLayout rootValues;
    }

    sealed class MemoryServiceFileLayout
    {
        protected internal static readonly MemoryServiceFileLayout rootValues;
    }

    sealed class MemoryStackFileLayout
    {
        protected internal static readonly MemoryStackFileLayout rootValues;
    }

    sealed class MemoryStreamFileLayout
    {
        protected internal static readonly MemoryStreamFileLayout rootValues;
    }

    sealed class MenuDictionaryStoreService
    {
        protected internal static readonly MenuDictionaryStoreService rootValues;
    }

    sealed class MenuHelperStoreService
    {
        internal static readonly MenuHelperStoreService rootValues;
    }

    sealed class MenuInfoFileLayout
    {
        protected internal static readonly MenuInfoFileLayout rootValues;
    }

    sealed class MenuInvokerStoreService
    {
        protected internal static readonly MenuInvokerStoreService rootValues;
        internal static int LoadAssistant(System.Text.RegularExpressions.MatchCollection e) => e.Count;
    }

    sealed class MenuItemEditorStoreService
    {
        internal static readonly MenuItemEditorStoreService rootValues;
    }

    sealed class MenuItemManagerStoreService
    {
        internal static readonly MenuItemManagerStoreService rootValues;
        internal static int LoadAssistant() => System.Environment.TickCount;
    }

    sealed class MenuItemStoreService
    {
        protected internal static readonly MenuItemStoreService rootValues;
        internal static void LoadAssistant(System.Timers.Timer e) => e.Start();
    }

    sealed class MenuQueueFileLayout
    {
        internal static readonly MenuQueueFileLayout rootValues;
    }

    sealed class MenuSiteStoreService
    {
        internal static readonly MenuSiteStoreService rootValues;
    }

    sealed class MenuStreamStoreService
    {
        internal static readonly MenuStreamStoreService rootValues;
    }

    sealed class MenuTokenFileLayout
    {
        internal static readonly MenuTokenFileLayout rootValues;
    }

    sealed class MethodCollectionStoreService
    {
        protected internal static readonly MethodCollectionStoreService rootValues;
    }

    sealed class MethodConverterFileLayout
    {
        protected internal static readonly MethodConverterFileLayout rootValues;
    }

    sealed class MethodInfoFileLayout
    {
        protected internal static readonly MethodInfoFileLayout rootValues;
    }

    sealed class MethodListFileLayout
    {
        internal static Dictionary<string, string> rootValues;
    }

    sealed class NetworkCollectionStoreService
    {
        internal static readonly NetworkCollectionStoreService rootValues;
    }

    sealed class NetworkDesignerFileLayout
    {
        protected internal static readonly NetworkDesignerFileLayout rootValues;
    }

    sealed class NetworkLoaderFileLayout
    {
        protected internal static readonly NetworkLoaderFileLayout rootValues;
    }

    sealed class NetworkProviderFileLayout
    {
        internal static readonly NetworkProviderFileLayout rootValues;
    }

    sealed class NetworkTableStoreService
    {
        protected internal static readonly NetworkTableStoreService rootValues;
    }

    sealed class NetworkTypeFileLayout
    {
        internal static readonly NetworkTypeFileLayout rootValues;
    }

    sealed class NodeCollectionStoreService
    {
        protected internal static readonly NodeCollectionStoreService rootValues;
    }

    sealed class NodeInvokerFileLayout
    {
        internal static readonly NodeInvokerFileLayout rootValues;
    }

    sealed class OptionsContextFileLayout
    {
        protected internal static readonly OptionsContextFileLayout rootValues;
    }

    sealed class OptionsDesignerStoreService
    {
        internal static readonly OptionsDesignerStoreService rootValues;
    }

    sealed class OptionsListFileLayout
    {
        internal static readonly OptionsListFileLayout rootValues;
    }

    sealed class OptionsLoaderStoreService
    {
        internal static readonly OptionsLoaderStoreService rootValues;
    }

    sealed class OptionsScopeStoreService
    {
        internal static readonly OptionsScopeStoreService rootValues;
    }

    sealed class OptionsSerializerFileLayout
    {
        internal static readonly OptionsSerializerFileLayout rootValues;
    }

    sealed class OptionsSiteFileLayout
    {
        internal static readonly OptionsSiteFileLayout rootValues;
    }

    sealed class OutlineEditorStoreService
    {
        internal static readonly OutlineEditorStoreService rootValues;
    }

    sealed class OutlineFileLayout
    {
        internal static readonly OutlineFileLayout rootValues;
    }

    sealed class OutlineResolverStoreService
    {
        internal static readonly OutlineResolverStoreService rootValues;
    }

    sealed class OutlineServiceStoreService
    {
        protected internal static readonly OutlineServiceStoreService rootValues;
        internal static string LoadAssistant(string e) => e.Trim();
    }

    sealed class OutlineTokenStoreService
    {
        internal static readonly OutlineTokenStoreService rootValues;
    }

    sealed class PackageConverterFileLayout
    {
        protected internal static readonly PackageConverterFileLayout rootValues;
    }

    sealed class PackageEditorStoreService
    {
        internal static readonly PackageEditorStoreService rootValues;
    }

    sealed class PackageSerializerStoreService
    {
        protected internal static readonly PackageSerializerStoreService rootValues;
    }

    sealed class PackageStreamStoreService
    {
        protected internal static readonly PackageStreamStoreService rootValues;
    }

    sealed class PageDesignerStoreService
    {
        internal static readonly PageDesignerStoreService rootValues;
    }

    sealed class PageEditorStoreService
    {
        protected internal static readonly PageEditorStoreService rootValues;
    }

    sealed class PageFileLayout
    {
        internal static readonly PageFileLayout rootValues;
    }

    sealed class PageManagerFileLayout
    {
        protected internal static readonly PageManagerFileLayout rootValues;
    }

    sealed class PageResolverStoreService
    {
        protected internal static readonly PageResolverStoreService rootValues;
    }

    sealed class PageTableStoreService
    {
        protected internal static readonly PageTableStoreService rootValues;
    }

    sealed class PaneAttributeStoreService
    {
        protected internal static readonly PaneAttributeStoreService rootValues;
        internal static int LoadAssistant(System.Tuple<int, int> e) => e.Item1;
    }

    sealed class PaneListFileLayout
    {
        protected internal static readonly PaneListFileLayout rootValues;
    }

    sealed class PaneLoaderFileLayout
    {
        internal static readonly PaneLoaderFileLayout rootValues;
    }

    sealed class PaneQueueStoreService
    {
        protected internal static readonly PaneQueueStoreService rootValues;
        internal static void LoadAssistant(System.Timers.Timer e, double f) => e.Interval = f;
    }

    sealed class PaneScopeFileLayout
    {
        protected internal static readonly PaneScopeFileLayout rootValues;
    }

    sealed class PaneSerializerFileLayout
    {
        protected internal static readonly PaneSerializerFileLayout rootValues;
    }

    sealed class PaneSiteFileLayout
    {
        protected internal static readonly PaneSiteFileLayout rootValues;
    }

    sealed class PartitionConverterFileLayout
    {
        internal static readonly PartitionConverterFileLayout rootValues;
    }

    sealed class PartitionEditorFileLayout
    {
        protected internal static readonly PartitionEditorFileLayout rootValues;
    }

    sealed class PartitionHelperStoreService
    {
        protected internal static readonly PartitionHelperStoreService rootValues;
    }

    sealed class PartitionListStoreService
    {
        protected internal static readonly PartitionListStoreService rootValues;
    }

    sealed class PartitionQueueFileLayout
    {
        protected internal static readonly PartitionQueueFileLayout rootValues;
    }

    sealed class PartitionResolverStoreService
    {
        internal static readonly PartitionResolverStoreService rootValues;
    }

    sealed class PartitionSiteFileLayout
    {
        protected internal static readonly PartitionSiteFileLayout rootValues;
    }

    sealed class PathContextFileLayout
    {
        internal static ImageSource rootValues;
    }

    sealed class PathFactoryStoreService
    {
        internal static readonly PathFactoryStoreService rootValues;
        internal static bool LoadAssistant(string e) => string.IsNullOrEmpty(e);
    }

    sealed class PathLayoutFileLayout
    {
        internal static DependencyObject rootValues;
    }

    sealed class PathLoaderStoreService
    {
        protected internal static readonly PathLoaderStoreService rootValues;
    }

    sealed class PathStoreService
    {
        internal static readonly PathStoreService rootValues;
    }

    sealed class PathTokenStoreService
    {
        protected internal static readonly PathTokenStoreService rootValues;
    }

    sealed class PcitureCollectionFileLayout
    {
        protected internal static readonly PcitureCollectionFileLayout rootValues;
    }

    sealed class PcitureHelperFileLayout
    {
        protected internal static readonly PcitureHelperFileLayout rootValues;
    }

    sealed class PcitureLayoutStoreService
    {
        protected internal static readonly PcitureLayoutStoreService rootValues;
    }

    sealed class PcitureLoaderFileLayout
    {
        protected internal static readonly PcitureLoaderFileLayout rootValues;
    }

    sealed class PcitureOptionsFileLayout
    {
        internal static readonly PcitureOptionsFileLayout rootValues;
    }

    sealed class PcitureSetStoreService
    {
        protected internal static readonly PcitureSetStoreService rootValues;
    }

    sealed class PcitureSettingsStoreService
    {
        protected internal static readonly PcitureSettingsStoreService rootValues;
        internal static System.Text.RegularExpressions.GroupCollection LoadAssistant(System.Text.RegularExpressions.Match e) => e.Groups;
    }

    sealed class PcitureSiteFileLayout
    {
        internal static System.Reflection.Emit.DynamicMethod rootValues;
    }

    sealed class PluginAttributeStoreService
    {
        protected internal static readonly PluginAttributeStoreService rootValues;
    }

    sealed class PluginDictionaryFileLayout
    {
        internal static readonly PluginDictionaryFileLayout rootValues;
    }

    sealed class PluginEditorStoreService
    {
        protected internal static readonly PluginEditorStoreService rootValues;
    }

    sealed class PluginInvokerStoreService
    {
        protected internal static readonly PluginInvokerStoreService rootValues;
    }

    sealed class PluginManagerFileLayout
    {
        internal static readonly PluginManagerFileLayout rootValues;
    }

    sealed class PluginStoreService
    {
        protected internal static readonly PluginStoreService rootValues;
    }

    sealed class ProcessEditorStoreService
    {
        protected internal static readonly ProcessEditorStoreService rootValues;
    }

    sealed class ProcessQueueFileLayout
    {
        internal static Uri rootValues;
    }

    sealed class ProcessResolverFileLayout
    {
        internal static readonly ProcessResolverFileLayout rootValues;
    }

    sealed class ProcessTokenFileLayout
    {
        protected internal static readonly ProcessTokenFileLayout rootValues;
    }

    sealed class ProcessTreeFileLayout
    {
        internal static readonly ProcessTreeFileLayout rootValues;
    }

    sealed class ProjectAttributeStoreService
    {
        protected internal static readonly ProjectAttributeStoreService rootValues;
    }

    sealed class ProjectCollectionStoreService
    {
        internal static readonly ProjectCollectionStoreService rootValues;
        internal static void LoadAssistant(NonReentrantTimer e) => e.Stop();
    }

    sealed class ProjectContextFileLayout
    {
        protected internal static readonly ProjectContextFileLayout rootValues;
    }

    sealed class ProjectInvokerFileLayout
    {
        internal static readonly ProjectInvokerFileLayout rootValues;
    }

    sealed class ProjectScopeStoreService
    {
        protected internal static readonly ProjectScopeStoreService rootValues;
    }

    sealed class ProjectStreamFileLayout
    {
        internal static readonly ProjectStreamFileLayout rootValues;
    }

    sealed class ProjectTableFileLayout
    {
        protected internal static readonly ProjectTableFileLayout rootValues;
    }

    sealed class ProjectTokenStoreService
    {
        protected internal static readonly ProjectTokenStoreService rootValues;
    }

    sealed class ProjectTypeFileLayout
    {
        protected internal static readonly ProjectTypeFileLayout rootValues;
    }

    sealed class QueueEditorStoreService
    {
        protected internal static readonly QueueEditorStoreService rootValues;
    }

    sealed class QueueFactoryStoreService
    {
        protected internal static readonly QueueFactoryStoreService rootValues;
    }

    sealed class QueueHelperStoreService
    {
        internal static readonly QueueHelperStoreService rootValues;
    }

    sealed class QueueInfoStoreService
    {
        protected internal static readonly QueueInfoStoreService rootValues;
    }

    sealed class QueueSiteFileLayout
    {
        protected internal static readonly QueueSiteFileLayout rootValues;
    }

    sealed class QueueStackFileLayout
    {
        internal static readonly QueueStackFileLayout rootValues;
    }

    sealed class QueueTreeStoreService
    {
        internal static readonly QueueTreeStoreService rootValues;
    }

    sealed class ReferenceInvokerFileLayout
    {
        protected internal static readonly ReferenceInvokerFileLayout rootValues;
    }

    sealed class ReferenceLayoutFileLayout
    {
        protected internal static readonly ReferenceLayoutFileLayout rootValues;
    }

    sealed class ReferenceManagerStoreService
    {
        internal static readonly ReferenceManagerStoreService rootValues;
    }

    sealed class ReferenceTokenStoreService
    {
        protected internal static readonly ReferenceTokenStoreService rootValues;
    }

    sealed class RegistryAttributeFileLayout
    {
        internal static readonly RegistryAttributeFileLayout rootValues;
    }

    sealed class RegistryDesignerStoreService
    {
        protected internal static readonly RegistryDesignerStoreService rootValues;
    }

    sealed class RegistryInfoStoreService
    {
        internal static readonly RegistryInfoStoreService rootValues;
    }

    sealed class RegistryLoaderFileLayout
    {
        internal static object rootValues;
    }

    sealed class RegistryStoreService
    {
        internal static readonly RegistryStoreService rootValues;
    }

    interface RegistryTableStoreService<A>
    {
        void LoadAssistant(string p0, A p1);
        bool FreeBookmark(string p0);
        IEnumerable<string> DisableClient { get; }
        int SplitNetwork { get; }
        IEnumerable<A> EditBitmap(string p0, int p1);
        IEnumerable<string> IncreaseConnection(string p0);
        IEnumerable<A> ProcessDialog(string p0);
        A get_PrintControl(string p0);
        IEnumerable<string> ClearPciture(string p0);
    }

    sealed class ResourceContextStoreService
    {
        internal static readonly ResourceContextStoreService rootValues;
    }

    sealed class ResourceServiceFileLayout
    {
        internal static readonly ResourceServiceFileLayout rootValues;
    }

    sealed class ResourceTokenStoreService
    {
        protected internal static readonly ResourceTokenStoreService rootValues;
    }

    sealed class SelectionAttributeFileLayout
    {
        internal static readonly SelectionAttributeFileLayout rootValues;
    }

    sealed class SelectionFactoryStoreService
    {
        internal static readonly SelectionFactoryStoreService rootValues;
    }

    sealed class SelectionLayoutFileLayout
    {
        protected internal static readonly SelectionLayoutFileLayout rootValues;
    }

    sealed class SelectionResolverStoreService
    {
        internal static readonly SelectionResolverStoreService rootValues;
    }

    sealed class SelectionTypeFileLayout
    {
        internal static readonly SelectionTypeFileLayout rootValues;
    }

    sealed class ServerContextFileLayout
    {
        internal static readonly ServerContextFileLayout rootValues;
    }

    sealed class ServerEditorFileLayout
    {
        internal static readonly ServerEditorFileLayout rootValues;
    }

    sealed class ServerFactoryFileLayout
    {
        internal static Exception rootValues;
    }

    sealed class ServerServiceFileLayout
    {
        internal static readonly ServerServiceFileLayout rootValues;
    }

    sealed class ServerTreeFileLayout
    {
        internal static readonly ServerTreeFileLayout rootValues;
    }

    public delegate void SocialImageChanged(string email, string picturePath,
        TalvaFen.Data.Objects.UserPictureType pType);

    sealed class SolutionCollectionFileLayout
    {
        protected internal static readonly SolutionCollectionFileLayout rootValues;
    }

    sealed class SolutionConverterStoreService
    {
        protected internal static readonly SolutionConverterStoreService rootValues;
    }

    sealed class SolutionHelperFileLayout
    {
        protected internal static readonly SolutionHelperFileLayout rootValues;
    }

    sealed class SolutionInfoFileLayout
    {
        internal static readonly SolutionInfoFileLayout rootValues;
    }

    sealed class SolutionInvokerFileLayout
    {
        internal static readonly SolutionInvokerFileLayout rootValues;
    }

    sealed class SolutionOptionsFileLayout
    {
        protected internal static readonly SolutionOptionsFileLayout rootValues;
    }

    sealed class SolutionQueueStoreService
    {
        protected internal static readonly SolutionQueueStoreService rootValues;
    }

    sealed class SolutionScopeStoreService
    {
        protected internal static readonly SolutionScopeStoreService rootValues;
    }

    sealed class SolutionServiceFileLayout
    {
        internal static readonly SolutionServiceFileLayout rootValues;
    }

    sealed class StoreContextFileLayout
    {
        protected internal static readonly StoreContextFileLayout rootValues;
    }

    sealed class StoreLayoutStoreService
    {
        protected internal static readonly StoreLayoutStoreService rootValues;
    }

    sealed class StoreServiceFileLayout
    {
        protected internal static readonly StoreServiceFileLayout rootValues;
    }

    sealed class StoreSettingsFileLayout
    {
        protected internal static readonly StoreSettingsFileLayout rootValues;
    }

    sealed class StoreStackFileLayout
    {
        internal static readonly StoreStackFileLayout rootValues;
    }

    sealed class StoreStreamStoreService
    {
        protected internal static readonly StoreStreamStoreService rootValues;
    }

    sealed class StoreTokenFileLayout
    {
        protected internal static readonly StoreTokenFileLayout rootValues;
        internal static void LoadAssistant(System.Threading.TimerCallback e, object f) => e(f);
    }

    sealed class StreamContextFileLayout
    {
        internal static readonly StreamContextFileLayout rootValues;
    }

    sealed class StreamHelperFileLayout
    {
        protected internal static readonly StreamHelperFileLayout rootValues;
    }

    sealed class StreamInfoFileLayout
    {
        protected internal static readonly StreamInfoFileLayout rootValues;
    }

    sealed class StreamInvokerFileLayout
    {
        protected internal static readonly StreamInvokerFileLayout rootValues;
    }

    sealed class StreamListFileLayout
    {
        internal static readonly StreamListFileLayout rootValues;
    }

    sealed class StreamManagerFileLayout
    {
        protected internal static readonly StreamManagerFileLayout rootValues;
    }

    sealed class StreamStreamStoreService
    {
        protected internal static readonly StreamStreamStoreService rootValues;
    }

    sealed class StreamTokenFileLayout
    {
        internal static readonly StreamTokenFileLayout rootValues;
    }

    sealed class StubCollectionFileLayout
    {
        internal static readonly StubCollectionFileLayout rootValues;
    }

    sealed class StubContextFileLayout
    {
        protected internal static readonly StubContextFileLayout rootValues;
    }

    sealed class StubEditorStoreService
    {
        internal static readonly StubEditorStoreService rootValues;
    }

    sealed class StubOptionsFileLayout
    {
        protected internal static readonly StubOptionsFileLayout rootValues;
    }

    sealed class StubSerializerFileLayout
    {
        protected internal static readonly StubSerializerFileLayout rootValues;
    }

    sealed class StubServiceFileLayout
    {
        internal static Byte[] rootValues;
    }

    sealed class StubSiteStoreService
    {
        protected internal static readonly StubSiteStoreService rootValues;
    }

    sealed class StubTokenFileLayout
    {
        internal static readonly StubTokenFileLayout rootValues;
    }

    sealed class StubTypeStoreService
    {
        internal static readonly StubTypeStoreService rootValues;
    }

    sealed class SymbolCollectionFileLayout
    {
        protected internal static readonly SymbolCollectionFileLayout rootValues;
    }

    sealed class SymbolEditorFileLayout
    {
        internal static readonly SymbolEditorFileLayout rootValues;
    }

    sealed class SymbolEventArgsFileLayout
    {
        protected internal static readonly SymbolEventArgsFileLayout rootValues;
    }

    sealed class SymbolFactoryFileLayout
    {
        internal static Type rootValues;
    }

    sealed class SymbolProviderFileLayout
    {
        protected internal static readonly SymbolProviderFileLayout rootValues;
    }

    sealed class SymbolScopeStoreService
    {
        internal static readonly SymbolScopeStoreService rootValues;
    }

    sealed class SymbolTableFileLayout
    {
        internal static readonly SymbolTableFileLayout rootValues;
    }

    sealed class SymbolTypeFileLayout
    {
        internal static readonly SymbolTypeFileLayout rootValues;
    }

    sealed class TemplateConverterFileLayout
    {
        internal static readonly TemplateConverterFileLayout rootValues;
    }

    sealed class TemplateFileLayout
    {
        internal static readonly TemplateFileLayout rootValues;
    }

    sealed class TemplateLoaderStoreService
    {
        protected internal static readonly TemplateLoaderStoreService rootValues;
        internal static System.Text.RegularExpressions.Group LoadAssistant(System.Text.RegularExpressions.GroupCollection e, int f) => e[f];
    }

    sealed class TextFileLayoutFileLayout
    {
        protected internal static readonly TextFileLayoutFileLayout rootValues;
    }

    sealed class TextFileScopeStoreService
    {
        protected internal static readonly TextFileScopeStoreService rootValues;
    }

    sealed class TextFileSerializerFileLayout
    {
        internal static readonly TextFileSerializerFileLayout rootValues;
    }

    sealed class TextFileServiceFileLayout
    {
        protected internal static readonly TextFileServiceFileLayout rootValues;
    }

    sealed class TextFileStreamStoreService
    {
        internal static readonly TextFileStreamStoreService rootValues;
    }

    sealed class ToolbarAttributeFileLayout
    {
        internal static readonly ToolbarAttributeFileLayout rootValues;
    }

    sealed class ToolbarCollectionFileLayout
    {
        internal static readonly ToolbarCollectionFileLayout rootValues;
    }

    sealed class ToolbarManagerFileLayout
    {
        internal static readonly ToolbarManagerFileLayout rootValues;
    }

    sealed class ToolbarProviderFileLayout
    {
        internal static readonly ToolbarProviderFileLayout rootValues;
    }

    sealed class ToolbarSettingsFileLayout
    {
        internal static readonly ToolbarSettingsFileLayout rootValues;
    }

    sealed class ToolbarStackFileLayout
    {
        internal static readonly ToolbarStackFileLayout rootValues;
    }

    sealed class ToolbarTableFileLayout
    {
        internal static readonly ToolbarTableFileLayout rootValues;
    }

    sealed class ToolbarTreeFileLayout
    {
        protected internal static readonly ToolbarTreeFileLayout rootValues;
    }

    sealed class ToolboxDesignerFileLayout
    {
        internal static readonly ToolboxDesignerFileLayout rootValues;
    }

    sealed class ToolboxInfoStoreService
    {
        internal static readonly ToolboxInfoStoreService rootValues;
    }

    sealed class ToolboxScopeFileLayout
    {
        internal static readonly ToolboxScopeFileLayout rootValues;
    }

    sealed class ToolboxStreamStoreService
    {
        protected internal static readonly ToolboxStreamStoreService rootValues;
    }

    sealed class TreeNodeFactoryFileLayout
    {
        internal static readonly TreeNodeFactoryFileLayout rootValues;
    }

    sealed class TreeNodeManagerFileLayout
    {
        internal static System.Windows.Media.Imaging.BitmapImage rootValues;
    }

    sealed class TreeNodeProviderFileLayout
    {
        internal static System.IO.MemoryStream rootValues;
    }

    sealed class TreeNodeQueueStoreService
    {
        protected internal static readonly TreeNodeQueueStoreService rootValues;
    }

    sealed class TreeNodeResolverStoreService
    {
        internal static readonly TreeNodeResolverStoreService rootValues;
    }

    sealed class TreeNodeSettingsStoreService
    {
        protected internal static readonly TreeNodeSettingsStoreService rootValues;
        internal static string LoadAssistant(System.Text.RegularExpressions.Group e) => e.Value;
    }

    sealed class TreeNodeTableStoreService
    {
        protected internal static readonly TreeNodeTableStoreService rootValues;
    }

    sealed class VectorFactoryFileLayout
    {
        protected internal static readonly VectorFactoryFileLayout rootValues;
    }

    sealed class VectorInfoFileLayout
    {
        protected internal static readonly VectorInfoFileLayout rootValues;
    }

    sealed class VectorInvokerFileLayout
    {
        protected internal static readonly VectorInvokerFileLayout rootValues;
    }

    sealed class VectorSetFileLayout
    {
        protected internal static readonly VectorSetFileLayout rootValues;
    }

    sealed class ViewInvokerStoreService
    {
        internal static readonly ViewInvokerStoreService rootValues;
    }

    sealed class ViewListFileLayout
    {
        protected internal static readonly ViewListFileLayout rootValues;
    }

    sealed class ViewSettingsFileLayout
    {
        protected internal static readonly ViewSettingsFileLayout rootValues;
    }

    sealed class ViewSiteFileLayout
    {
        internal static readonly ViewSiteFileLayout rootValues;
    }

    sealed class ViewTokenFileLayout
    {
        protected internal static readonly ViewTokenFileLayout rootValues;
    }

    sealed class ViewTypeStoreService
    {
        protected internal static readonly ViewTypeStoreService rootValues;
    }

    sealed class WindowCollectionStoreService
    {
        internal static readonly WindowCollectionStoreService rootValues;
    }

    sealed class WindowEventArgsFileLayout
    {
        internal static Type[] rootValues;
    }

    sealed class WindowInfoFileLayout
    {
        protected internal static readonly WindowInfoFileLayout rootValues;
    }

    sealed class WindowOptionsStoreService
    {
        internal static readonly WindowOptionsStoreService rootValues;
    }

    sealed class XmlFileAttributeFileLayout
    {
        internal static readonly XmlFileAttributeFileLayout rootValues;
    }

    sealed class XmlFileFileLayout
    {
        protected internal static readonly XmlFileFileLayout rootValues;
    }

    sealed class XmlFileHelperStoreService
    {
        internal static readonly XmlFileHelperStoreService rootValues;
    }

    sealed class XmlFileQueueFileLayout
    {
        protected internal static readonly XmlFileQueueFileLayout rootValues;
    }

    sealed class XmlFileScopeFileLayout
    {
        internal static readonly XmlFileScopeFileLayout rootValues;
    }

    sealed class XmlFileSettingsStoreService
    {
        protected internal static readonly XmlFileSettingsStoreService rootValues;
    }

    sealed class XmlFileSiteStoreService
    {
        internal static readonly XmlFileSiteStoreService rootValues;
    }

    sealed class XmlFileTokenFileLayout
    {
        protected internal static readonly XmlFileTokenFileLayout rootValues;
    }
}
