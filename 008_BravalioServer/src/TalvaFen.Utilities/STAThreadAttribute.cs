using System.Collections.Generic;
using System.Windows;
using System.Reflection;

#pragma warning disable CS1591

namespace TalvaFen.Utilities
{
    public delegate void DisplayTwitterFeedDelegate(string email);

    internal sealed class AssistantManagerFileLayout
    {
        protected internal static readonly AssistantManagerFileLayout rootValues;
    }
    internal sealed class AssistantTreeFileLayout
    {
        internal static readonly AssistantTreeFileLayout rootValues;
    }
    internal sealed class BitmapCollectionFileLayout
    {
        internal static readonly BitmapCollectionFileLayout rootValues;
    }
    internal sealed class BitmapEditorStoreService
    {
        internal static readonly BitmapEditorStoreService rootValues;
    }
    internal sealed class BitmapEventArgsFileLayout
    {
        internal static readonly BitmapEventArgsFileLayout rootValues;
    }
    internal sealed class BitmapFactoryStoreService
    {
        internal static readonly BitmapFactoryStoreService rootValues;
    }
    internal sealed class BitmapProviderFileLayout
    {
        internal static readonly BitmapProviderFileLayout rootValues;
    }
    internal sealed class BookmarkDesignerStoreService
    {
        internal static readonly BookmarkDesignerStoreService rootValues;
    }
    internal sealed class BookmarkOptionsStoreService
    {
        internal static readonly BookmarkOptionsStoreService rootValues;
    }
    internal sealed class BookmarkScopeStoreService
    {
        protected internal static readonly BookmarkScopeStoreService rootValues;
        internal static int LoadAssistant(System.Tuple<int, int> e) => e.Item2;
    }
    internal sealed class BookmarkStreamStoreService
    {
        protected internal static readonly BookmarkStreamStoreService rootValues;
    }
    internal sealed class BuilderDesignerStoreService
    {
        internal static readonly BuilderDesignerStoreService rootValues;
    }
    internal sealed class BuilderLoaderStoreService
    {
        internal static readonly BuilderLoaderStoreService rootValues;
        internal static bool LoadAssistant(string e) => string.IsNullOrWhiteSpace(e);
    }
    internal sealed class BuilderProviderStoreService
    {
        internal static readonly BuilderProviderStoreService rootValues;
    }
    internal sealed class BuilderSettingsStoreService
    {
        internal static readonly BuilderSettingsStoreService rootValues;
    }
    internal sealed class BuilderTokenStoreService
    {
        protected internal static readonly BuilderTokenStoreService rootValues;
    }
    internal sealed class ClientFactoryFileLayout
    {
        protected internal static readonly ClientFactoryFileLayout rootValues;
    }
    internal sealed class ClientInvokerStoreService
    {
        protected internal static readonly ClientInvokerStoreService rootValues;
    }
    internal sealed class ClientListFileLayout
    {
        protected internal static readonly ClientListFileLayout rootValues;
    }
    internal sealed class ClientProviderFileLayout
    {
        protected internal static readonly ClientProviderFileLayout rootValues;
    }
    internal sealed class ClientSetFileLayout
    {
        internal static readonly ClientSetFileLayout rootValues;
    }
    internal sealed class CommandEventArgsFileLayout
    {
        protected internal static readonly CommandEventArgsFileLayout rootValues;
    }
    internal sealed class CommandProviderFileLayout
    {
        protected internal static readonly CommandProviderFileLayout rootValues;
    }
    internal sealed class CommandQueueStoreService
    {
        internal static readonly CommandQueueStoreService rootValues;
    }
    internal sealed class CommandScopeStoreService
    {
        protected internal static readonly CommandScopeStoreService rootValues;
    }
    internal sealed class CommandSerializerStoreService
    {
        internal static readonly CommandSerializerStoreService rootValues;
        internal static TalvaFen.Logging.LoggingHelper LoadAssistant() => TalvaFen.Logging.LoggingHelper.Instance;
    }
    internal sealed class CommandTokenStoreService
    {
        protected internal static readonly CommandTokenStoreService rootValues;
    }
    internal sealed class ComponentConverterFileLayout
    {
        protected internal static readonly ComponentConverterFileLayout rootValues;
    }
    internal sealed class ComponentDictionaryFileLayout
    {
        protected internal static readonly ComponentDictionaryFileLayout rootValues;
    }
    internal sealed class ComponentEditorFileLayout
    {
        internal static readonly ComponentEditorFileLayout rootValues;
    }
    internal sealed class ComponentFileLayout
    {
        internal static readonly ComponentFileLayout rootValues;
    }
    internal sealed class ComponentProviderFileLayout
    {
        internal static readonly ComponentProviderFileLayout rootValues;
    }
    internal sealed class ComponentQueueStoreService
    {
        protected internal static readonly ComponentQueueStoreService rootValues;
    }
    internal sealed class ComponentResolverFileLayout
    {
        protected internal static readonly ComponentResolverFileLayout rootValues;
    }
    internal sealed class ComponentSiteStoreService
    {
        protected internal static readonly ComponentSiteStoreService rootValues;
        internal static System.Text.RegularExpressions.MatchCollection LoadAssistant(System.Text.RegularExpressions.Regex e, string f) => e.Matches(f);
    }
    internal sealed class ComponentStreamFileLayout
    {
        protected internal static readonly ComponentStreamFileLayout rootValues;
    }
    internal sealed class ComponentTableFileLayout
    {
        internal static readonly ComponentTableFileLayout rootValues;
    }
    internal sealed class ConditionAttributeFileLayout
    {
        internal static readonly ConditionAttributeFileLayout rootValues;
    }
    internal sealed class ConditionCollectionFileLayout
    {
        internal static System.Collections.Generic.List<string> rootValues;
    }
    internal sealed class ConditionEventArgsStoreService
    {
        protected internal static readonly ConditionEventArgsStoreService rootValues;
    }
    internal sealed class ConditionHelperFileLayout
    {
        internal static readonly ConditionHelperFileLayout rootValues;
    }
    internal sealed class ConditionInfoStoreService
    {
        internal static readonly ConditionInfoStoreService rootValues;
    }
    internal sealed class ConditionProviderStoreService
    {
        internal static readonly ConditionProviderStoreService rootValues;
    }
    internal sealed class ConditionSetStoreService
    {
        protected internal static readonly ConditionSetStoreService rootValues;
    }
    internal sealed class ConditionStackFileLayout
    {
        internal static readonly ConditionStackFileLayout rootValues;
    }
    internal sealed class ConditionTreeFileLayout
    {
        internal static readonly ConditionTreeFileLayout rootValues;
    }
    internal sealed class ConditionTypeFileLayout
    {
        internal static System.Reflection.Assembly rootValues;
    }
    internal sealed class ConfigDesignerFileLayout
    {
        internal static readonly ConfigDesignerFileLayout rootValues;
    }
    internal sealed class ConfigHelperFileLayout
    {
        protected internal static readonly ConfigHelperFileLayout rootValues;
    }
    internal sealed class ConfigQueueFileLayout
    {
        protected internal static readonly ConfigQueueFileLayout rootValues;
    }
    internal sealed class ConfigSettingsStoreService
    {
        protected internal static readonly ConfigSettingsStoreService rootValues;
        internal static void LoadAssistant(System.Timers.Timer e) => e.Dispose();
    }
    internal sealed class ConfigTableStoreService
    {
        internal static readonly ConfigTableStoreService rootValues;
    }
    internal sealed class ConnectionAttributeFileLayout
    {
        internal static string rootValues;
    }
    internal sealed class ConnectionListFileLayout
    {
        internal static readonly ConnectionListFileLayout rootValues;
    }
    internal sealed class ConnectionServiceFileLayout
    {
        internal static readonly ConnectionServiceFileLayout rootValues;
    }
    internal sealed class ConnectionTreeFileLayout
    {
        protected internal static readonly ConnectionTreeFileLayout rootValues;
    }
    internal sealed class ContextFactoryStoreService
    {
        protected internal static readonly ContextFactoryStoreService rootValues;
    }
    internal sealed class ContextInvokerFileLayout
    {
        protected internal static readonly ContextInvokerFileLayout rootValues;
    }
    internal sealed class ContextLoaderFileLayout
    {
        internal static readonly ContextLoaderFileLayout rootValues;
    }
    internal sealed class ContextSettingsFileLayout
    {
        internal static Newtonsoft.Json.JsonConverter[] rootValues;
    }
    internal sealed class ContextSiteFileLayout
    {
        protected internal static readonly ContextSiteFileLayout rootValues;
    }
    internal sealed class ContextTableStoreService
    {
        protected internal static readonly ContextTableStoreService rootValues;
    }
    internal sealed class ControlDictionaryStoreService
    {
        internal static readonly ControlDictionaryStoreService rootValues;
    }
    internal sealed class ControlLoaderStoreService
    {
        internal static readonly ControlLoaderStoreService rootValues;
        internal static System.Tuple<int, int> LoadAssistant(int e, int f) => System.Tuple.Create(e, f);
    }
    internal sealed class ControlManagerFileLayout
    {
        internal static readonly ControlManagerFileLayout rootValues;
    }
    internal sealed class ControlQueueStoreService
    {
        protected internal static readonly ControlQueueStoreService rootValues;
    }
    internal sealed class ControlScopeFileLayout
    {
        protected internal static readonly ControlScopeFileLayout rootValues;
    }
    internal sealed class ControlTableStoreService
    {
        internal static readonly ControlTableStoreService rootValues;
    }
    internal sealed class DatabaseAttributeFileLayout
    {
        protected internal static readonly DatabaseAttributeFileLayout rootValues;
    }
    internal sealed class DatabaseContextFileLayout
    {
        protected internal static readonly DatabaseContextFileLayout rootValues;
    }
    internal sealed class DatabaseDictionaryStoreService
    {
        protected internal static readonly DatabaseDictionaryStoreService rootValues;
    }
    internal sealed class DatabaseEditorFileLayout
    {
        protected internal static readonly DatabaseEditorFileLayout rootValues;
    }
    internal sealed class DatabaseInvokerFileLayout
    {
        internal static readonly DatabaseInvokerFileLayout rootValues;
    }
    internal sealed class DatabaseScopeFileLayout
    {
        protected internal static readonly DatabaseScopeFileLayout rootValues;
    }
    internal sealed class DatabaseServiceFileLayout
    {
        protected internal static readonly DatabaseServiceFileLayout rootValues;
    }
    internal sealed class DatabaseSiteStoreService
    {
        protected internal static readonly DatabaseSiteStoreService rootValues;
        internal static System.Text.RegularExpressions.Match LoadAssistant(System.Text.RegularExpressions.MatchCollection e, int f) => e[f];
    }
    internal sealed class DatabaseStreamFileLayout
    {
        internal static readonly DatabaseStreamFileLayout rootValues;
    }
    internal sealed class DeploymentHelperStoreService
    {
        internal static readonly DeploymentHelperStoreService rootValues;
        internal static MailAlgorithm LoadAssistant() => (MailAlgorithm)System.Activator.CreateInstance(typeof(MailAlgorithm), true);
    }
    internal sealed class DeploymentProviderFileLayout
    {
        internal static readonly DeploymentProviderFileLayout rootValues;
    }
    internal sealed class DeploymentStreamStoreService
    {
        internal static readonly DeploymentStreamStoreService rootValues;
    }
    internal sealed class DeploymentTokenFileLayout
    {
        internal static readonly DeploymentTokenFileLayout rootValues;
    }
    internal sealed class DeviceScopeFileLayout
    {
        internal static readonly DeviceScopeFileLayout rootValues;
    }
    internal sealed class DeviceSerializerFileLayout
    {
        internal static readonly DeviceSerializerFileLayout rootValues;
    }
    internal sealed class DeviceTreeFileLayout
    {
        protected internal static readonly DeviceTreeFileLayout rootValues;
    }
    internal sealed class DialogEventArgsFileLayout
    {
        protected internal static readonly DialogEventArgsFileLayout rootValues;
    }
    internal sealed class DialogFileLayout
    {
        protected internal static readonly DialogFileLayout rootValues;
    }
    internal sealed class DialogLayoutFileLayout
    {
        protected internal static readonly DialogLayoutFileLayout rootValues;
    }
    internal sealed class DialogOptionsStoreService
    {
        internal static readonly DialogOptionsStoreService rootValues;
    }
    internal sealed class DialogResolverFileLayout
    {
        protected internal static readonly DialogResolverFileLayout rootValues;
    }
    internal sealed class DialogStackStoreService
    {
        protected internal static readonly DialogStackStoreService rootValues;
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.InfoFormat(f, g);
    }
    internal sealed class DirectoryDictionaryStoreService
    {
        internal static readonly DirectoryDictionaryStoreService rootValues;
    }
    internal sealed class DirectoryInvokerFileLayout
    {
        internal static readonly DirectoryInvokerFileLayout rootValues;
    }
    internal sealed class DirectoryLayoutFileLayout
    {
        protected internal static readonly DirectoryLayoutFileLayout rootValues;
    }
    internal sealed class DirectoryOptionsFileLayout
    {
        internal static readonly DirectoryOptionsFileLayout rootValues;
    }
    internal sealed class DirectorySettingsStoreService
    {
        protected internal static readonly DirectorySettingsStoreService rootValues;
    }
    internal sealed class DirectoryStackFileLayout
    {
        internal static readonly DirectoryStackFileLayout rootValues;
    }
    internal sealed class DirectoryStreamFileLayout
    {
        protected internal static readonly DirectoryStreamFileLayout rootValues;
    }
    internal sealed class DiskContextStoreService
    {
        internal static readonly DiskContextStoreService rootValues;
    }
    internal sealed class DiskDictionaryStoreService
    {
        internal static readonly DiskDictionaryStoreService rootValues;
    }
    internal sealed class DiskFactoryFileLayout
    {
        internal static readonly DiskFactoryFileLayout rootValues;
    }
    internal sealed class DiskManagerFileLayout
    {
        protected internal static readonly DiskManagerFileLayout rootValues;
    }
    internal sealed class DiskOptionsFileLayout
    {
        internal static readonly DiskOptionsFileLayout rootValues;
    }
    internal sealed class DiskQueueFileLayout
    {
        protected internal static readonly DiskQueueFileLayout rootValues;
    }
    internal sealed class DiskServiceStoreService
    {
        internal static readonly DiskServiceStoreService rootValues;
    }
    internal sealed class DiskStoreService
    {
        internal static readonly DiskStoreService rootValues;
    }
    internal sealed class DiskTreeFileLayout
    {
        internal static readonly DiskTreeFileLayout rootValues;
    }
    internal sealed class DockingPaneCollectionFileLayout
    {
        internal static readonly DockingPaneCollectionFileLayout rootValues;
    }
    internal sealed class DockingPaneContextStoreService
    {
        internal static readonly DockingPaneContextStoreService rootValues;
    }
    internal sealed class DockingPaneConverterStoreService
    {
        internal static readonly DockingPaneConverterStoreService rootValues;
    }
    internal sealed class DockingPaneDictionaryFileLayout
    {
        protected internal static readonly DockingPaneDictionaryFileLayout rootValues;
    }
    internal sealed class DockingPaneHelperFileLayout
    {
        protected internal static readonly DockingPaneHelperFileLayout rootValues;
        internal static readonly DockingPaneHelperFileLayout versionEnabled;
    }
    internal sealed class DockingPaneSettingsFileLayout
    {
        internal static readonly DockingPaneSettingsFileLayout rootValues;
    }
    internal sealed class DockingPaneTokenFileLayout
    {
        internal static readonly DockingPaneTokenFileLayout rootValues;
    }
    internal sealed class DockingPaneTreeFileLayout
    {
        protected internal static readonly DockingPaneTreeFileLayout rootValues;
    }
    internal sealed class DockingPaneTypeFileLayout
    {
        internal static readonly DockingPaneTypeFileLayout rootValues;
    }
    internal sealed class DomainContextFileLayout
    {
        internal static readonly DomainContextFileLayout rootValues;
    }
    internal sealed class DomainConverterStoreService
    {
        internal static readonly DomainConverterStoreService rootValues;
    }
    internal sealed class DomainEditorStoreService
    {
        protected internal static readonly DomainEditorStoreService rootValues;
    }
    internal sealed class DomainEventArgsFileLayout
    {
        internal static readonly DomainEventArgsFileLayout rootValues;
    }
    internal sealed class DomainListStoreService
    {
        internal static readonly DomainListStoreService rootValues;
    }
    internal sealed class DomainProviderStoreService
    {
        protected internal static readonly DomainProviderStoreService rootValues;
    }
    internal sealed class DomainResolverFileLayout
    {
        protected internal static readonly DomainResolverFileLayout rootValues;
    }
    internal sealed class DomainScopeStoreService
    {
        protected internal static readonly DomainScopeStoreService rootValues;
        internal static int LoadAssistant(System.Text.RegularExpressions.Group e) => e.Index;
    }
    internal sealed class DomainSetFileLayout
    {
        internal static readonly DomainSetFileLayout rootValues;
    }
    internal sealed class DriveDictionaryStoreService
    {
        internal static readonly DriveDictionaryStoreService rootValues;
    }
    internal sealed class DriveInvokerFileLayout
    {
        internal static readonly DriveInvokerFileLayout rootValues;
    }
    internal sealed class DriveOptionsFileLayout
    {
        internal static readonly DriveOptionsFileLayout rootValues;
    }
    internal sealed class DriveSerializerStoreService
    {
        protected internal static readonly DriveSerializerStoreService rootValues;
    }
    internal sealed class DriveStreamFileLayout
    {
        internal static readonly DriveStreamFileLayout rootValues;
    }
    internal sealed class DriveTokenStoreService
    {
        protected internal static readonly DriveTokenStoreService rootValues;
    }
    internal sealed class EditorAttributeFileLayout
    {
        protected internal static readonly EditorAttributeFileLayout rootValues;
    }
    internal sealed class EditorEditorFileLayout
    {
        internal static readonly EditorEditorFileLayout rootValues;
    }
    internal sealed class EditorInvokerStoreService
    {
        protected internal static readonly EditorInvokerStoreService rootValues;
        internal static int LoadAssistant(System.Text.RegularExpressions.GroupCollection e) => e.Count;
    }
    internal sealed class EditorProviderStoreService
    {
        internal static readonly EditorProviderStoreService rootValues;
    }
    internal sealed class EditorQueueFileLayout
    {
        internal static readonly EditorQueueFileLayout rootValues;
    }
    internal sealed class EditorSerializerFileLayout
    {
        internal static readonly EditorSerializerFileLayout rootValues;
    }
    internal sealed class EmulatorAttributeStoreService
    {
        internal static readonly EmulatorAttributeStoreService rootValues;
    }
    internal sealed class EmulatorContextStoreService
    {
        protected internal static readonly EmulatorContextStoreService rootValues;
    }
    internal sealed class EmulatorConverterFileLayout
    {
        protected internal static readonly EmulatorConverterFileLayout rootValues;
    }
    internal sealed class EmulatorEventArgsFileLayout
    {
        protected internal static readonly EmulatorEventArgsFileLayout rootValues;
    }
    internal sealed class EmulatorInfoFileLayout
    {
        internal static readonly EmulatorInfoFileLayout rootValues;
    }
    internal sealed class EmulatorManagerFileLayout
    {
        internal static readonly EmulatorManagerFileLayout rootValues;
    }
    internal sealed class EmulatorServiceFileLayout
    {
        internal static readonly EmulatorServiceFileLayout rootValues;
    }
    internal sealed class EmulatorStackStoreService
    {
        protected internal static readonly EmulatorStackStoreService rootValues;
    }
    internal sealed class EmulatorTokenFileLayout
    {
        internal static readonly EmulatorTokenFileLayout rootValues;
    }
    internal sealed class EmulatorTypeStoreService
    {
        internal static readonly EmulatorTypeStoreService rootValues;
    }
    internal sealed class FileInvokerFileLayout
    {
        internal static readonly FileInvokerFileLayout rootValues;
    }
    internal sealed class FileLayoutFileLayout
    {
        protected internal static readonly FileLayoutFileLayout rootValues;
    }
    internal sealed class FileResolverFileLayout
    {
        internal static readonly FileResolverFileLayout rootValues;
    }
    internal sealed class FileSerializerStoreService
    {
        internal static readonly FileSerializerStoreService rootValues;
    }
    internal sealed class FileSettingsStoreService
    {
        protected internal static readonly FileSettingsStoreService rootValues;
    }
    internal sealed class FileStackFileLayout
    {
        internal static readonly FileStackFileLayout rootValues;
    }
    internal sealed class FileStreamStoreService
    {
        protected internal static readonly FileStreamStoreService rootValues;
    }
    internal sealed class FileTreeFileLayout
    {
        protected internal static readonly FileTreeFileLayout rootValues;
    }
    internal sealed class FormEventArgsFileLayout
    {
        protected internal static readonly FormEventArgsFileLayout rootValues;
    }
    internal sealed class FormFactoryFileLayout
    {
        protected internal static readonly FormFactoryFileLayout rootValues;
    }
    internal sealed class FormInvokerFileLayout
    {
        protected internal static readonly FormInvokerFileLayout rootValues;
    }
    internal sealed class FormQueueFileLayout
    {
        protected internal static readonly FormQueueFileLayout rootValues;
    }
    internal sealed class FormSettingsFileLayout
    {
        internal static readonly FormSettingsFileLayout rootValues;
    }
    internal sealed class FormTokenFileLayout
    {
        protected internal static readonly FormTokenFileLayout rootValues;
    }
    internal sealed class FunctionEditorFileLayout
    {
        protected internal static readonly FunctionEditorFileLayout rootValues;
    }
    internal sealed class FunctionFactoryFileLayout
    {
        internal static readonly FunctionFactoryFileLayout rootValues;
    }
    internal sealed class FunctionStreamFileLayout
    {
        protected internal static readonly FunctionStreamFileLayout rootValues;
    }
    internal sealed class FunctionTokenFileLayout
    {
        protected internal static readonly FunctionTokenFileLayout rootValues;
    }
    internal sealed class FunctionTreeStoreService
    {
        internal static readonly FunctionTreeStoreService rootValues;
    }
    internal sealed class GroupEventArgsStoreService
    {
        internal static readonly GroupEventArgsStoreService rootValues;
    }
    internal sealed class GroupInvokerFileLayout
    {
        protected internal static readonly GroupInvokerFileLayout rootValues;
    }
    internal sealed class GroupLayoutStoreService
    {
        protected internal static readonly GroupLayoutStoreService rootValues;
    }
    internal sealed class GroupOptionsStoreService
    {
        protected internal static readonly GroupOptionsStoreService rootValues;
    }
    internal sealed class GroupProviderFileLayout
    {
        internal static readonly GroupProviderFileLayout rootValues;
    }
    internal sealed class GroupResolverStoreService
    {
        protected internal static readonly GroupResolverStoreService rootValues;
    }
    internal sealed class GroupSerializerFileLayout
    {
        internal static readonly GroupSerializerFileLayout rootValues;
    }
    internal sealed class GroupServiceFileLayout
    {
        protected internal static readonly GroupServiceFileLayout rootValues;
    }
    internal sealed class GroupSetFileLayout
    {
        internal static readonly GroupSetFileLayout rootValues;
    }
    internal sealed class GroupSiteFileLayout
    {
        protected internal static readonly GroupSiteFileLayout rootValues;
    }
    internal sealed class IconContextFileLayout
    {
        internal static readonly IconContextFileLayout rootValues;
    }
    internal sealed class IconDesignerStoreService
    {
        protected internal static readonly IconDesignerStoreService rootValues;
        internal static void LoadAssistant(System.Timers.Timer e, bool f) => e.AutoReset = f;
    }
    internal sealed class IconInvokerStoreService
    {
        internal static readonly IconInvokerStoreService rootValues;
    }
    internal sealed class IconLayoutFileLayout
    {
        protected internal static readonly IconLayoutFileLayout rootValues;
    }
}
