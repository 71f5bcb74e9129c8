/*
 * Gathers many small static-only holder classes whose members are one-line forwarders to the view
 * model, controllers, logging, threading, sound, path, resource and formatting calls, so other
 * code can reach each of these through one static LoadAssistant entry. None of the forwarders
 * keeps state of its own or checks its arguments; each passes its inputs to a single member and
 * hands back that member's result, if it has one. Most classes also declare a readonly static
 * field typed as the class itself. With no initializer or static constructor, such a field always
 * reads as null. A few classes instead declare a writable static field holding shared state:
 * attachment lists, a folder view model, a parallel link query and a live view controller. Any
 * code in the assembly can read and replace these, and nothing here locks them. They start as
 * null, so they must be assigned before anything reads them.
 */
using System.Collections.Generic;
using System.Linq;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.View
{
    internal sealed class PageSerializerFileLayout
    {
        /// <summary>
        /// This field is readonly, has no initializer, and its class has no static constructor, so
        /// it can only ever be null. The same holds for every readonly self-typed rootValues and
        /// versionEnabled field in this file. Reading one never throws, but dereferencing the
        /// result does.
        /// </summary>
        protected internal static readonly PageSerializerFileLayout rootValues;
    }

    internal sealed class PageServiceFileLayout
    {
        internal static readonly PageServiceFileLayout rootValues;
    }

    internal sealed class PageSiteFileLayout
    {
        internal static readonly PageSiteFileLayout rootValues;
    }

    internal sealed class PageTreeFileLayout
    {
        protected internal static readonly PageTreeFileLayout rootValues;
    }

    internal sealed class PageTypeFileLayout
    {
        /// <summary>
        /// Copies f into the EmailAddress property of the filter e, passing the string on
        /// unchanged. Any trimming, validation or rejection of empty or null values is left to that
        /// property. Together with PartitionTypeFileLayout.LoadAssistant, which creates a new
        /// filter, a caller can build a filter and then set its address.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.filter e, string f) => e.EmailAddress = f;
        protected internal static readonly PageTypeFileLayout rootValues;
    }

    internal sealed class PaneCollectionFileLayout
    {
        internal static readonly PaneCollectionFileLayout rootValues;
    }

    internal sealed class PaneContextFileLayout
    {
        /// <summary>
        /// Passes the observable contact collection straight to the view model's SetContacts. This
        /// wrapper neither copies nor filters it, so the view model receives the very reference the
        /// caller holds.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.ContactItem> f) => e.SetContacts(f);
        protected internal static readonly PaneContextFileLayout rootValues;
    }

    internal sealed class PaneConverterFileLayout
    {
        internal static readonly PaneConverterFileLayout rootValues;
    }

    internal sealed class PaneDesignerFileLayout
    {
        protected internal static readonly PaneDesignerFileLayout rootValues;
    }

    internal sealed class PaneDictionaryFileLayout
    {
        internal static readonly PaneDictionaryFileLayout rootValues;
    }

    internal sealed class PaneEventArgsFileLayout
    {
        protected internal static readonly PaneEventArgsFileLayout rootValues;
    }

    internal sealed class PaneFactoryFileLayout
    {
        internal static readonly PaneFactoryFileLayout rootValues;
    }

    internal sealed class PaneFileLayout
    {
        protected internal static readonly PaneFileLayout rootValues;
    }

    internal sealed class PaneInfoFileLayout
    {
        protected internal static readonly PaneInfoFileLayout rootValues;
    }

    internal sealed class PaneInvokerFileLayout
    {
        internal static readonly PaneInvokerFileLayout rootValues;
    }

    internal sealed class PaneLayoutFileLayout
    {
        protected internal static readonly PaneLayoutFileLayout rootValues;
    }

    internal sealed class PaneOptionsFileLayout
    {
        protected internal static readonly PaneOptionsFileLayout rootValues;
    }

    internal sealed class PaneProviderFileLayout
    {
        /// <summary>
        /// Returns e.ToString() through virtual dispatch, so the text depends on e's runtime type;
        /// a boxed int 42, for example, gives "42". Because e is typed as object, a null argument
        /// throws NullReferenceException here rather than yielding an empty string.
        /// </summary>
        internal static string LoadAssistant(object e) => e.ToString();
        protected internal static readonly PaneProviderFileLayout rootValues;
    }

    internal sealed class PaneResolverFileLayout
    {
        protected internal static readonly PaneResolverFileLayout rootValues;
    }

    internal sealed class PaneServiceFileLayout
    {
        /// <summary>
        /// Assigns the IndexingState f to the State of the indexed item e. Nothing here checks
        /// whether the move from the item's current state to f is allowed; any such rule lives in
        /// the State setter.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.Structures.IndexedItem e, TalvaFen.Utilities.IndexingState f) => e.State = f;
        protected internal static readonly PaneServiceFileLayout rootValues;
        /// <summary>
        /// A second readonly self-typed field with no initializer. Like rootValues it always reads
        /// as null.
        /// </summary>
        internal static readonly PaneServiceFileLayout versionEnabled;
    }

    internal sealed class PaneStackFileLayout
    {
        /// <summary>
        /// Turns a RuntimeTypeHandle, such as the one typeof(T).TypeHandle gives, back into its
        /// System.Type. Passing typeof(string).TypeHandle returns the same Type object as
        /// typeof(string).
        /// </summary>
        internal static System.Type LoadAssistant(System.RuntimeTypeHandle e) => System.Type.GetTypeFromHandle(e);
        internal static readonly PaneStackFileLayout rootValues;
    }

    internal sealed class PaneStreamFileLayout
    {
        /// <summary>
        /// Forwards the string f to the view model's ReloadSocial. The meaning of f and what
        /// reloading does are decided there; this wrapper only makes the call on e.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, string f) => e.ReloadSocial(f);
        protected internal static readonly PaneStreamFileLayout rootValues;
    }

    internal sealed class PaneTableFileLayout
    {
        protected internal static readonly PaneTableFileLayout rootValues;
    }

    internal sealed class PaneTokenFileLayout
    {
        internal static readonly PaneTokenFileLayout rootValues;
    }

    internal sealed class PaneTreeFileLayout
    {
        internal static readonly PaneTreeFileLayout rootValues;
    }

    internal sealed class PaneTypeFileLayout
    {
        internal static readonly PaneTypeFileLayout rootValues;
    }

    internal sealed class PartitionContextFileLayout
    {
        protected internal static readonly PartitionContextFileLayout rootValues;
    }

    internal sealed class PartitionDesignerFileLayout
    {
        internal static readonly PartitionDesignerFileLayout rootValues;
    }

    internal sealed class PartitionEventArgsFileLayout
    {
        protected internal static readonly PartitionEventArgsFileLayout rootValues;
    }

    internal sealed class PartitionFactoryFileLayout
    {
        internal static readonly PartitionFactoryFileLayout rootValues;
    }

    internal sealed class PartitionInfoFileLayout
    {
        protected internal static readonly PartitionInfoFileLayout rootValues;
    }

    internal sealed class PartitionInvokerFileLayout
    {
        protected internal static readonly PartitionInvokerFileLayout rootValues;
    }

    internal sealed class PartitionLayoutFileLayout
    {
        /// <summary>
        /// Unlike the readonly fields, this List&lt;AttachmentItem&gt; is writable and has no
        /// initializer, so it is null until some code assigns it. Because it is static, every
        /// reader in the process sees the same list. Nothing here synchronizes access, so writes
        /// from several threads need outside coordination.
        /// </summary>
        internal static List<AttachmentItem> rootValues;
    }

    internal sealed class PartitionLoaderFileLayout
    {
        internal static readonly PartitionLoaderFileLayout rootValues;
    }

    internal sealed class PartitionProviderFileLayout
    {
        protected internal static readonly PartitionProviderFileLayout rootValues;
    }

    internal sealed class PartitionScopeFileLayout
    {
        internal static readonly PartitionScopeFileLayout rootValues;
    }

    internal sealed class PartitionSerializerFileLayout
    {
        protected internal static readonly PartitionSerializerFileLayout rootValues;
    }

    internal sealed class PartitionSetFileLayout
    {
        internal static readonly PartitionSetFileLayout rootValues;
    }

    internal sealed class PartitionStackFileLayout
    {
        protected internal static readonly PartitionStackFileLayout rootValues;
    }

    internal sealed class PartitionStreamFileLayout
    {
        protected internal static readonly PartitionStreamFileLayout rootValues;
    }

    internal sealed class PartitionTypeFileLayout
    {
        /// <summary>
        /// Creates a new filter object on every call, using its parameterless constructor. Two
        /// calls give two distinct instances, so changing one returned filter never affects
        /// another.
        /// </summary>
        internal static TalvaFen.Data.Objects.Objects.filter LoadAssistant() => new TalvaFen.Data.Objects.Objects.filter();
        internal static readonly PartitionTypeFileLayout rootValues;
    }

    internal sealed class PathCollectionFileLayout
    {
        internal static readonly PathCollectionFileLayout rootValues;
    }

    internal sealed class PathDictionaryFileLayout
    {
        internal static readonly PathDictionaryFileLayout rootValues;
    }

    internal sealed class PathEditorFileLayout
    {
        protected internal static readonly PathEditorFileLayout rootValues;
    }

    internal sealed class PathEventArgsFileLayout
    {
        /// <summary>
        /// Assigns f to the view model's FullText property. Whatever the setter does, such as
        /// raising change notifications or starting work, happens synchronously inside this call.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, string f) => e.FullText = f;
        internal static readonly PathEventArgsFileLayout rootValues;
    }

    internal sealed class PathHelperFileLayout
    {
        protected internal static readonly PathHelperFileLayout rootValues;
    }

    internal sealed class PathInfoFileLayout
    {
        internal static readonly PathInfoFileLayout rootValues;
    }

    internal sealed class PathInvokerFileLayout
    {
        internal static readonly PathInvokerFileLayout rootValues;
    }

    internal sealed class PathManagerFileLayout
    {
        internal static readonly PathManagerFileLayout rootValues;
    }

    internal sealed class PathProviderFileLayout
    {
        protected internal static readonly PathProviderFileLayout rootValues;
    }

    internal sealed class PathQueueFileLayout
    {
        protected internal static readonly PathQueueFileLayout rootValues;
    }

    internal sealed class PathResolverFileLayout
    {
        protected internal static readonly PathResolverFileLayout rootValues;
    }

    internal sealed class PathScopeFileLayout
    {
        protected internal static readonly PathScopeFileLayout rootValues;
    }

    internal sealed class PathSetFileLayout
    {
        protected internal static readonly PathSetFileLayout rootValues;
    }

    internal sealed class PathStackFileLayout
    {
        protected internal static readonly PathStackFileLayout rootValues;
    }

    internal sealed class PathTableFileLayout
    {
        internal static readonly PathTableFileLayout rootValues;
    }

    internal sealed class PathTreeFileLayout
    {
        /// <summary>
        /// A writable static field typed as PageInfoFileLayout, with no initializer, so it holds
        /// null until assigned. Any code in the assembly can replace it, and every reader shares
        /// the last value written.
        /// </summary>
        internal static PageInfoFileLayout rootValues;
    }

    internal sealed class PcitureContextFileLayout
    {
        protected internal static readonly PcitureContextFileLayout rootValues;
    }

    internal sealed class PcitureConverterFileLayout
    {
        protected internal static readonly PcitureConverterFileLayout rootValues;
    }

    internal sealed class PcitureDesignerFileLayout
    {
        internal static readonly PcitureDesignerFileLayout rootValues;
    }

    internal sealed class PcitureDictionaryFileLayout
    {
        protected internal static readonly PcitureDictionaryFileLayout rootValues;
    }

    internal sealed class PcitureEventArgsFileLayout
    {
        protected internal static readonly PcitureEventArgsFileLayout rootValues;
    }

    internal sealed class PcitureFactoryFileLayout
    {
        protected internal static readonly PcitureFactoryFileLayout rootValues;
    }

    internal sealed class PcitureInfoFileLayout
    {
        internal static readonly PcitureInfoFileLayout rootValues;
    }

    internal sealed class PcitureInvokerFileLayout
    {
        /// <summary>
        /// Forwards to string.Compare(e, f, g), where g chooses case-insensitive comparison under
        /// the current culture. The result is negative when e sorts first, zero when they are equal
        /// and positive when f sorts first; for example, "abc" against "ABC" with g true gives 0. A
        /// null string sorts before any non-null string, and two nulls compare equal.
        /// </summary>
        internal static int LoadAssistant(string e, string f, bool g) => string.Compare(e, f, g);
        internal static readonly PcitureInvokerFileLayout rootValues;
    }

    internal sealed class PcitureListFileLayout
    {
        protected internal static readonly PcitureListFileLayout rootValues;
    }

    internal sealed class PcitureManagerFileLayout
    {
        protected internal static readonly PcitureManagerFileLayout rootValues;
    }

    internal sealed class PcitureProviderFileLayout
    {
        internal static readonly PcitureProviderFileLayout rootValues;
    }

    internal sealed class PcitureQueueFileLayout
    {
        /// <summary>
        /// Tries to set the COM apartment state of thread e to f and returns whether the state was
        /// applied, instead of throwing on a conflicting state. A thread that will create WPF
        /// windows needs ApartmentState.STA, and that must be requested before the thread is
        /// started.
        /// </summary>
        internal static bool LoadAssistant(System.Threading.Thread e, System.Threading.ApartmentState f) => e.TrySetApartmentState(f);
        protected internal static readonly PcitureQueueFileLayout rootValues;
    }

    internal sealed class PcitureSerializerFileLayout
    {
        protected internal static readonly PcitureSerializerFileLayout rootValues;
    }

    internal sealed class PcitureServiceFileLayout
    {
        protected internal static readonly PcitureServiceFileLayout rootValues;
    }

    internal sealed class PcitureStackFileLayout
    {
        internal static readonly PcitureStackFileLayout rootValues;
    }

    internal sealed class PcitureTokenFileLayout
    {
        protected internal static readonly PcitureTokenFileLayout rootValues;
    }

    internal sealed class PcitureTreeFileLayout
    {
        protected internal static readonly PcitureTreeFileLayout rootValues;
    }

    internal sealed class PluginContextFileLayout
    {
        protected internal static readonly PluginContextFileLayout rootValues;
    }

    internal sealed class PluginDesignerFileLayout
    {
        internal static readonly PluginDesignerFileLayout rootValues;
    }

    internal sealed class PluginFactoryFileLayout
    {
        protected internal static readonly PluginFactoryFileLayout rootValues;
    }

    internal sealed class PluginInfoFileLayout
    {
        internal static readonly PluginInfoFileLayout rootValues;
    }

    internal sealed class PluginListFileLayout
    {
        internal static readonly PluginListFileLayout rootValues;
    }

    internal sealed class PluginOptionsFileLayout
    {
        internal static readonly PluginOptionsFileLayout rootValues;
    }

    internal sealed class PluginProviderFileLayout
    {
        /// <summary>
        /// Sets the Name of thread e to f. The name is a label shown in debuggers and diagnostics
        /// and has no effect on how the thread is scheduled.
        /// </summary>
        internal static void LoadAssistant(System.Threading.Thread e, string f) => e.Name = f;
        protected internal static readonly PluginProviderFileLayout rootValues;
    }

    internal sealed class PluginQueueFileLayout
    {
        protected internal static readonly PluginQueueFileLayout rootValues;
    }

    internal sealed class PluginResolverFileLayout
    {
        protected internal static readonly PluginResolverFileLayout rootValues;
    }

    internal sealed class PluginSettingsFileLayout
    {
        /// <summary>
        /// Hands a virtualized attachment collection to the view model's
        /// SetOriginalAttachmentsList. The same collection type is kept in
        /// ResourceProviderFileLayout.rootValues, so a caller can store it there and pass it
        /// through here.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.AttachmentItem> f) => e.SetOriginalAttachmentsList(f);
        protected internal static readonly PluginSettingsFileLayout rootValues;
        internal static readonly PluginSettingsFileLayout versionEnabled;
    }

    internal sealed class PluginSiteFileLayout
    {
        /// <summary>
        /// A writable static slot for a FolderViewModel with no initializer, so it is null until
        /// assigned. Every reader in the process shares the most recent assignment.
        /// </summary>
        internal static TalvaFen.View.Views.Popup.FolderViewModel rootValues;
    }

    internal sealed class PluginStackFileLayout
    {
        protected internal static readonly PluginStackFileLayout rootValues;
    }

    internal sealed class PluginStreamFileLayout
    {
        internal static readonly PluginStreamFileLayout rootValues;
        /// <summary>
        /// Another readonly self-typed field without an initializer, so its value is always null.
        /// </summary>
        protected internal static readonly PluginStreamFileLayout versionEnabled;
    }

    internal sealed class PluginTableFileLayout
    {
        internal static readonly PluginTableFileLayout rootValues;
    }

    internal sealed class PluginTokenFileLayout
    {
        internal static readonly PluginTokenFileLayout rootValues;
    }

    internal sealed class PluginTreeFileLayout
    {
        protected internal static readonly PluginTreeFileLayout rootValues;
    }

    internal sealed class PluginTypeFileLayout
    {
        protected internal static readonly PluginTypeFileLayout rootValues;
    }

    internal sealed class ProcessContextFileLayout
    {
        /// <summary>
        /// Returns Environment.TickCount, the milliseconds since the system started, as a signed
        /// int. The value wraps to negative after about 24.9 days, so elapsed time should be found
        /// by subtracting in unchecked arithmetic. For example, a start of 2147483000 and a later
        /// wrapped reading of -2147483000 give -4294966000, which wraps to 1296 ms.
        /// </summary>
        internal static int LoadAssistant() => System.Environment.TickCount;
        internal static readonly ProcessContextFileLayout rootValues;
    }

    internal sealed class ProcessConverterFileLayout
    {
        internal static readonly ProcessConverterFileLayout rootValues;
    }

    internal sealed class ProcessDesignerFileLayout
    {
        /// <summary>
        /// Holds a PLINQ ParallelQuery over LinkItem values. The query is deferred, so storing it
        /// runs nothing. Each enumeration re-runs the whole query in parallel, and the order of
        /// results is not kept unless AsOrdered was applied when the query was built. The field
        /// starts as null and is shared by all readers.
        /// </summary>
        internal static ParallelQuery<LinkItem> rootValues;
    }

    internal sealed class ProcessEventArgsFileLayout
    {
        /// <summary>
        /// Sets ShowStatusWindow on the indexer controller e to f. Whether a window opens or closes
        /// immediately depends on that property's setter, which runs synchronously inside this
        /// call.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.Commanding.IndexerController e, bool f) => e.ShowStatusWindow = f;
        internal static readonly ProcessEventArgsFileLayout rootValues;
    }

    internal sealed class ProcessFactoryFileLayout
    {
        internal static readonly ProcessFactoryFileLayout rootValues;
    }

    internal sealed class ProcessLayoutFileLayout
    {
        protected internal static readonly ProcessLayoutFileLayout rootValues;
    }

    internal sealed class ProcessListFileLayout
    {
        internal static readonly ProcessListFileLayout rootValues;
    }

    internal sealed class ProcessManagerFileLayout
    {
        protected internal static readonly ProcessManagerFileLayout rootValues;
    }

    internal sealed class ProcessScopeFileLayout
    {
        internal static readonly ProcessScopeFileLayout rootValues;
    }

    internal sealed class ProcessServiceFileLayout
    {
        internal static readonly ProcessServiceFileLayout rootValues;
    }

    internal sealed class ProcessSettingsFileLayout
    {
        protected internal static readonly ProcessSettingsFileLayout rootValues;
    }

    internal sealed class ProcessStackFileLayout
    {
        protected internal static readonly ProcessStackFileLayout rootValues;
    }

    internal sealed class ProcessTableFileLayout
    {
        protected internal static readonly ProcessTableFileLayout rootValues;
    }

    internal sealed class ProcessTypeFileLayout
    {
        internal static readonly ProcessTypeFileLayout rootValues;
    }

    internal sealed class ProjectDesignerFileLayout
    {
        protected internal static readonly ProjectDesignerFileLayout rootValues;
    }

    internal sealed class ProjectDictionaryFileLayout
    {
        internal static readonly ProjectDictionaryFileLayout rootValues;
    }

    internal sealed class ProjectEditorFileLayout
    {
        protected internal static readonly ProjectEditorFileLayout rootValues;
    }

    internal sealed class ProjectFactoryFileLayout
    {
        /// <summary>
        /// Returns the system Exclamation sound object without playing it. The caller must call
        /// Play on the result to make it sound. RegistryEditorFileLayout.LoadAssistant returns the
        /// Beep sound in the same way.
        /// </summary>
        internal static System.Media.SystemSound LoadAssistant() => System.Media.SystemSounds.Exclamation;
        internal static readonly ProjectFactoryFileLayout rootValues;
    }

    internal sealed class ProjectFileLayout
    {
        /// <summary>
        /// Passes the contact sequence f, unchanged and without materializing it here, to the view
        /// model's SetSearchContactResults. If f is a lazy LINQ query, it is evaluated wherever and
        /// however often that method enumerates it.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, System.Collections.Generic.IEnumerable<TalvaFen.Data.Objects.Objects.ContactItem> f) => e.SetSearchContactResults(f);
        protected internal static readonly ProjectFileLayout rootValues;
    }

    internal sealed class ProjectListFileLayout
    {
        protected internal static readonly ProjectListFileLayout rootValues;
        /// <summary>
        /// Readonly and without an initializer, this field stays null like the rootValues beside
        /// it.
        /// </summary>
        internal static readonly ProjectListFileLayout versionEnabled;
    }

    internal sealed class ProjectLoaderFileLayout
    {
        internal static readonly ProjectLoaderFileLayout rootValues;
    }

    internal sealed class ProjectManagerFileLayout
    {
        internal static readonly ProjectManagerFileLayout rootValues;
    }

    internal sealed class ProjectOptionsFileLayout
    {
        /// <summary>
        /// Forwards to string.Format, using culture e to format the values in g. For example, "{0}"
        /// with 1.5 gives "1,5" under a German culture and "1.5" under the invariant culture. A
        /// null format throws ArgumentNullException, and a placeholder whose index is past the end
        /// of g throws FormatException; for example, "{1}" with a one-element array.
        /// </summary>
        internal static string LoadAssistant(System.Globalization.CultureInfo e, string f, object[] g) => string.Format(e, f, g);
        internal static readonly ProjectOptionsFileLayout rootValues;
    }

    internal sealed class ProjectQueueFileLayout
    {
        protected internal static readonly ProjectQueueFileLayout rootValues;
    }

    internal sealed class ProjectResolverFileLayout
    {
        internal static readonly ProjectResolverFileLayout rootValues;
    }

    internal sealed class ProjectSerializerFileLayout
    {
        protected internal static readonly ProjectSerializerFileLayout rootValues;
    }

    internal sealed class ProjectServiceFileLayout
    {
        protected internal static readonly ProjectServiceFileLayout rootValues;
    }

    internal sealed class ProjectSetFileLayout
    {
        internal static readonly ProjectSetFileLayout rootValues;
    }

    internal sealed class ProjectSettingsFileLayout
    {
        protected internal static readonly ProjectSettingsFileLayout rootValues;
    }

    internal sealed class ProjectStackFileLayout
    {
        internal static readonly ProjectStackFileLayout rootValues;
    }

    internal sealed class QueueCollectionFileLayout
    {
        internal static readonly QueueCollectionFileLayout rootValues;
    }

    internal sealed class QueueContextFileLayout
    {
        internal static readonly QueueContextFileLayout rootValues;
    }

    internal sealed class QueueConverterFileLayout
    {
        /// <summary>
        /// Returns whether contact e matches the text f, as decided by ContactItem.Matches. Case
        /// handling and what counts as a match are defined there, not here.
        /// </summary>
        internal static bool LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e, string f) => e.Matches(f);
        internal static readonly QueueConverterFileLayout rootValues;
    }

    internal sealed class QueueDesignerFileLayout
    {
        protected internal static readonly QueueDesignerFileLayout rootValues;
    }

    internal sealed class QueueEventArgsFileLayout
    {
        internal static readonly QueueEventArgsFileLayout rootValues;
    }

    internal sealed class QueueListFileLayout
    {
        internal static readonly QueueListFileLayout rootValues;
    }

    internal sealed class QueueManagerFileLayout
    {
        protected internal static readonly QueueManagerFileLayout rootValues;
    }

    internal sealed class QueueOptionsFileLayout
    {
        protected internal static readonly QueueOptionsFileLayout rootValues;
    }

    internal sealed class QueueProviderFileLayout
    {
        internal static readonly QueueProviderFileLayout rootValues;
    }

    internal sealed class QueueQueueFileLayout
    {
        internal static readonly QueueQueueFileLayout rootValues;
    }

    internal sealed class QueueResolverFileLayout
    {
        internal static readonly QueueResolverFileLayout rootValues;
    }

    internal sealed class QueueServiceFileLayout
    {
        internal static readonly QueueServiceFileLayout rootValues;
    }

    internal sealed class QueueSetFileLayout
    {
        protected internal static readonly QueueSetFileLayout rootValues;
    }

    internal sealed class QueueSettingsFileLayout
    {
        protected internal static readonly QueueSettingsFileLayout rootValues;
    }

    internal sealed class QueueStreamFileLayout
    {
        internal static readonly QueueStreamFileLayout rootValues;
    }

    internal sealed class QueueTypeFileLayout
    {
        internal static readonly QueueTypeFileLayout rootValues;
    }

    internal sealed class ReferenceAttributeFileLayout
    {
        protected internal static readonly ReferenceAttributeFileLayout rootValues;
    }

    internal sealed class ReferenceCollectionFileLayout
    {
        /// <summary>
        /// Returns the scheme of the URI e, which System.Uri keeps in lower case; for example, an
        /// absolute web address gives "https". Reading Scheme on a relative Uri throws
        /// InvalidOperationException, so e must be absolute.
        /// </summary>
        internal static string LoadAssistant(System.Uri e) => e.Scheme;
        protected internal static readonly ReferenceCollectionFileLayout rootValues;
    }

    internal sealed class ReferenceContextFileLayout
    {
        internal static readonly ReferenceContextFileLayout rootValues;
    }

    internal sealed class ReferenceConverterFileLayout
    {
        internal static readonly ReferenceConverterFileLayout rootValues;
    }

    internal sealed class ReferenceDictionaryFileLayout
    {
        protected internal static readonly ReferenceDictionaryFileLayout rootValues;
    }

    internal sealed class ReferenceEditorFileLayout
    {
        protected internal static readonly ReferenceEditorFileLayout rootValues;
    }

    internal sealed class ReferenceEventArgsFileLayout
    {
        internal static readonly ReferenceEventArgsFileLayout rootValues;
    }

    internal sealed class ReferenceFactoryFileLayout
    {
        protected internal static readonly ReferenceFactoryFileLayout rootValues;
    }

    internal sealed class ReferenceInfoFileLayout
    {
        protected internal static readonly ReferenceInfoFileLayout rootValues;
    }

    internal sealed class ReferenceListFileLayout
    {
        internal static readonly ReferenceListFileLayout rootValues;
    }

    internal sealed class ReferenceLoaderFileLayout
    {
        /// <summary>
        /// Logs f at debug level. The cast to object makes overload resolution pick a Debug
        /// overload that takes an object, even if LoggingHelper also has one taking a string.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f) => e.Debug((object)f);
        protected internal static readonly ReferenceLoaderFileLayout rootValues;
    }

    internal sealed class ReferenceOptionsFileLayout
    {
        protected internal static readonly ReferenceOptionsFileLayout rootValues;
    }

    internal sealed class ReferenceProviderFileLayout
    {
        protected internal static readonly ReferenceProviderFileLayout rootValues;
    }

    internal sealed class ReferenceQueueFileLayout
    {
        /// <summary>
        /// Sets the view model's SearchTabIndex to f. No range check is done here, so an index
        /// outside the available tabs reaches the setter unchanged.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, int f) => e.SearchTabIndex = f;
        protected internal static readonly ReferenceQueueFileLayout rootValues;
    }

    internal sealed class ReferenceResolverFileLayout
    {
        protected internal static readonly ReferenceResolverFileLayout rootValues;
    }

    internal sealed class ReferenceScopeFileLayout
    {
        protected internal static readonly ReferenceScopeFileLayout rootValues;
    }

    internal sealed class ReferenceSerializerFileLayout
    {
        internal static readonly ReferenceSerializerFileLayout rootValues;
    }

    internal sealed class ReferenceServiceFileLayout
    {
        protected internal static readonly ReferenceServiceFileLayout rootValues;
    }

    internal sealed class ReferenceSetFileLayout
    {
        protected internal static readonly ReferenceSetFileLayout rootValues;
    }

    internal sealed class ReferenceSiteFileLayout
    {
        protected internal static readonly ReferenceSiteFileLayout rootValues;
    }

    internal sealed class ReferenceStackFileLayout
    {
        internal static readonly ReferenceStackFileLayout rootValues;
    }

    internal sealed class ReferenceTreeFileLayout
    {
        protected internal static readonly ReferenceTreeFileLayout rootValues;
    }

    internal sealed class ReferenceTypeFileLayout
    {
        internal static readonly ReferenceTypeFileLayout rootValues;
    }

    internal sealed class RegistryCollectionFileLayout
    {
        protected internal static readonly RegistryCollectionFileLayout rootValues;
    }

    internal sealed class RegistryConverterFileLayout
    {
        protected internal static readonly RegistryConverterFileLayout rootValues;
    }

    internal sealed class RegistryEditorFileLayout
    {
        /// <summary>
        /// Returns the system Beep sound object. As with the Exclamation wrapper above, nothing
        /// plays until the caller calls Play on it.
        /// </summary>
        internal static System.Media.SystemSound LoadAssistant() => System.Media.SystemSounds.Beep;
        internal static readonly RegistryEditorFileLayout rootValues;
    }

    internal sealed class RegistryEventArgsFileLayout
    {
        internal static readonly RegistryEventArgsFileLayout rootValues;
    }

    internal sealed class RegistryFactoryFileLayout
    {
        protected internal static readonly RegistryFactoryFileLayout rootValues;
    }

    internal sealed class RegistryHelperFileLayout
    {
        internal static readonly RegistryHelperFileLayout rootValues;
    }

    internal sealed class RegistryInvokerFileLayout
    {
        internal static readonly RegistryInvokerFileLayout rootValues;
    }

    internal sealed class RegistryLayoutFileLayout
    {
        /// <summary>
        /// Returns the WPF Window that contains the element e. The result is null when e is not
        /// hosted in a Window, for example before it has been added to one, so callers must check
        /// for null before using it as a dialog owner.
        /// </summary>
        internal static System.Windows.Window LoadAssistant(System.Windows.FrameworkElement e) => System.Windows.Window.GetWindow(e);
        internal static readonly RegistryLayoutFileLayout rootValues;
    }

    internal sealed class RegistryListFileLayout
    {
        internal static readonly RegistryListFileLayout rootValues;
    }

    internal sealed class RegistryOptionsFileLayout
    {
        internal static readonly RegistryOptionsFileLayout rootValues;
    }

    internal sealed class RegistryProviderFileLayout
    {
        protected internal static readonly RegistryProviderFileLayout rootValues;
    }

    internal sealed class RegistryScopeFileLayout
    {
        internal static readonly RegistryScopeFileLayout rootValues;
    }

    internal sealed class RegistrySetFileLayout
    {
        protected internal static readonly RegistrySetFileLayout rootValues;
    }

    internal sealed class RegistrySettingsFileLayout
    {
        internal static readonly RegistrySettingsFileLayout rootValues;
    }

    internal sealed class RegistryStreamFileLayout
    {
        protected internal static readonly RegistryStreamFileLayout rootValues;
    }

    internal sealed class RegistryTokenFileLayout
    {
        protected internal static readonly RegistryTokenFileLayout rootValues;
    }

    internal sealed class RegistryTreeFileLayout
    {
        internal static readonly RegistryTreeFileLayout rootValues;
    }

    internal sealed class RegistryTypeFileLayout
    {
        internal static readonly RegistryTypeFileLayout rootValues;
        /// <summary>
        /// Readonly, with no initializer and no static constructor, so this always reads as null.
        /// </summary>
        protected internal static readonly RegistryTypeFileLayout versionEnabled;
    }

    internal sealed class ResourceCollectionFileLayout
    {
        protected internal static readonly ResourceCollectionFileLayout rootValues;
    }

    internal sealed class ResourceEventArgsFileLayout
    {
        internal static readonly ResourceEventArgsFileLayout rootValues;
    }

    internal sealed class ResourceFactoryFileLayout
    {
        internal static readonly ResourceFactoryFileLayout rootValues;
    }

    internal sealed class ResourceFileLayout
    {
        protected internal static readonly ResourceFileLayout rootValues;
    }

    internal sealed class ResourceHelperFileLayout
    {
        internal static readonly ResourceHelperFileLayout rootValues;
    }

    internal sealed class ResourceInfoFileLayout
    {
        internal static readonly ResourceInfoFileLayout rootValues;
    }

    internal sealed class ResourceInvokerFileLayout
    {
        internal static readonly ResourceInvokerFileLayout rootValues;
    }

    internal sealed class ResourceLayoutFileLayout
    {
        internal static readonly ResourceLayoutFileLayout rootValues;
    }

    internal sealed class ResourceListFileLayout
    {
        protected internal static readonly ResourceListFileLayout rootValues;
    }

    internal sealed class ResourceLoaderFileLayout
    {
        protected internal static readonly ResourceLoaderFileLayout rootValues;
    }

    internal sealed class ResourceProviderFileLayout
    {
        /// <summary>
        /// A writable, shared slot for a virtualized attachment collection of the same type
        /// SetOriginalAttachmentsList accepts. It is null until assigned, and replacing it does not
        /// update anything that already received the earlier collection.
        /// </summary>
        internal static TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.AttachmentItem> rootValues;
    }

    internal sealed class ResourceQueueFileLayout
    {
        internal static readonly ResourceQueueFileLayout rootValues;
    }

    internal sealed class ResourceResolverFileLayout
    {
        protected internal static readonly ResourceResolverFileLayout rootValues;
    }

    internal sealed class ResourceSetFileLayout
    {
        /// <summary>
        /// Joins two path parts with Path.Combine, adding a directory separator only if e does not
        /// already end with one. On Windows, "data" and "index" give "data\index". If f is rooted,
        /// e is dropped and f is returned as is. A null argument throws ArgumentNullException.
        /// </summary>
        internal static string LoadAssistant(string e, string f) => System.IO.Path.Combine(e, f);
        internal static readonly ResourceSetFileLayout rootValues;
    }

    internal sealed class ResourceSettingsFileLayout
    {
        protected internal static readonly ResourceSettingsFileLayout rootValues;
    }

    internal sealed class ResourceStackFileLayout
    {
        /// <summary>
        /// Returns the ListEmails property of the Outlook data service e, typed as an
        /// AsyncObservableCollection of strings. The wrapper adds no copying or filtering of its
        /// own.
        /// </summary>
        internal static TalvaFen.Data.Objects.Collections.AsyncObservableCollection<string> LoadAssistant(TalvaFen.Teleporter.OutlookDataService e) => e.ListEmails;
        protected internal static readonly ResourceStackFileLayout rootValues;
    }

    internal sealed class ResourceStreamFileLayout
    {
        internal static readonly ResourceStreamFileLayout rootValues;
    }

    internal sealed class ResourceTypeFileLayout
    {
        protected internal static readonly ResourceTypeFileLayout rootValues;
    }

    internal sealed class SelectionCollectionFileLayout
    {
        /// <summary>
        /// Reads the static LiveViewController.Instance each time it is called, rather than caching
        /// it here. If that property's value changes, later calls see the new controller.
        /// </summary>
        internal static TalvaFen.View.Controller.LiveViewController LoadAssistant() => TalvaFen.View.Controller.LiveViewController.Instance;
        internal static readonly SelectionCollectionFileLayout rootValues;
    }

    internal sealed class SelectionContextFileLayout
    {
        /// <summary>
        /// Logs message f at error level along with exception g, forwarding both to
        /// LoggingHelper.Error unchanged.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, System.Exception g) => e.Error(f, g);
        protected internal static readonly SelectionContextFileLayout rootValues;
    }

    internal sealed class SelectionDesignerFileLayout
    {
        protected internal static readonly SelectionDesignerFileLayout rootValues;
    }

    internal sealed class SelectionEditorFileLayout
    {
        protected internal static readonly SelectionEditorFileLayout rootValues;
    }

    internal sealed class SelectionEventArgsFileLayout
    {
        protected internal static readonly SelectionEventArgsFileLayout rootValues;
    }

    internal sealed class SelectionFileLayout
    {
        /// <summary>
        /// Passes a virtualized LinkItem collection to the view model's SetOriginalLinks. This is
        /// the link counterpart of the attachment wrapper in PluginSettingsFileLayout.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.LinkItem> f) => e.SetOriginalLinks(f);
        protected internal static readonly SelectionFileLayout rootValues;
        /// <summary>
        /// Another readonly self-typed field without an initializer, so its value is null.
        /// </summary>
        internal static readonly SelectionFileLayout versionEnabled;
    }

    internal sealed class SelectionHelperFileLayout
    {
        protected internal static readonly SelectionHelperFileLayout rootValues;
    }

    internal sealed class SelectionInvokerFileLayout
    {
        protected internal static readonly SelectionInvokerFileLayout rootValues;
    }

    internal sealed class SelectionLoaderFileLayout
    {
        internal static readonly SelectionLoaderFileLayout rootValues;
    }

    internal sealed class SelectionOptionsFileLayout
    {
        /// <summary>
        /// Calls ClearSelection on the given live view controller. To clear the current
        /// controller's selection, pair it with SelectionCollectionFileLayout.LoadAssistant, which
        /// returns LiveViewController.Instance.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e) => e.ClearSelection();
        protected internal static readonly SelectionOptionsFileLayout rootValues;
    }

    internal sealed class SelectionQueueFileLayout
    {
        protected internal static readonly SelectionQueueFileLayout rootValues;
    }

    internal sealed class SelectionSerializerFileLayout
    {
        protected internal static readonly SelectionSerializerFileLayout rootValues;
    }

    internal sealed class SelectionServiceFileLayout
    {
        protected internal static readonly SelectionServiceFileLayout rootValues;
    }

    internal sealed class SelectionSiteFileLayout
    {
        protected internal static readonly SelectionSiteFileLayout rootValues;
    }

    internal sealed class SelectionTreeFileLayout
    {
        internal static readonly SelectionTreeFileLayout rootValues;
    }

    internal sealed class ServerAttributeFileLayout
    {
        protected internal static readonly ServerAttributeFileLayout rootValues;
    }

    internal sealed class ServerCollectionFileLayout
    {
        protected internal static readonly ServerCollectionFileLayout rootValues;
    }

    internal sealed class ServerConverterFileLayout
    {
        protected internal static readonly ServerConverterFileLayout rootValues;
    }

    internal sealed class ServerDesignerFileLayout
    {
        protected internal static readonly ServerDesignerFileLayout rootValues;
    }

    internal sealed class ServerEventArgsFileLayout
    {
        protected internal static readonly ServerEventArgsFileLayout rootValues;
    }

    internal sealed class ServerFileLayout
    {
        protected internal static readonly ServerFileLayout rootValues;
    }

    internal sealed class ServerHelperFileLayout
    {
        /// <summary>
        /// Calls the view model's ReleaseSearchMemory. What is freed, and whether search results
        /// stay usable afterwards, is decided by that method.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e) => e.ReleaseSearchMemory();
        protected internal static readonly ServerHelperFileLayout rootValues;
    }

    internal sealed class ServerInfoFileLayout
    {
        internal static readonly ServerInfoFileLayout rootValues;
    }

    internal sealed class ServerLayoutFileLayout
    {
        /// <summary>
        /// Creates a new ResourceManager for base name e in assembly f. The base name is the
        /// resource root without a culture suffix or file extension. Construction does not load
        /// anything; a missing resource shows up later, when a lookup such as GetString is made.
        /// Each call builds a separate manager, so a caller that looks up often should keep and
        /// reuse the result.
        /// </summary>
        internal static System.Resources.ResourceManager LoadAssistant(string e, System.Reflection.Assembly f) => new System.Resources.ResourceManager(e, f);
        internal static readonly ServerLayoutFileLayout rootValues;
    }

    internal sealed class ServerListFileLayout
    {
        internal static readonly ServerListFileLayout rootValues;
    }

    internal sealed class ServerLoaderFileLayout
    {
        protected internal static readonly ServerLoaderFileLayout rootValues;
    }

    internal sealed class ServerProviderFileLayout
    {
        /// <summary>
        /// Returns DialogHelper.Owner, the Window that dialogs are meant to be attached to. Like
        /// RegistryLayoutFileLayout.LoadAssistant, it yields a Window, so callers should be ready
        /// for null.
        /// </summary>
        internal static System.Windows.Window LoadAssistant() => TalvaFen.View.DialogHelper.Owner;
        internal static readonly ServerProviderFileLayout rootValues;
    }

    internal sealed class ServerResolverFileLayout
    {
        internal static readonly ServerResolverFileLayout rootValues;
    }

    internal sealed class ServerScopeFileLayout
    {
        internal static readonly ServerScopeFileLayout rootValues;
    }

    internal sealed class ServerSerializerFileLayout
    {
        internal static readonly ServerSerializerFileLayout rootValues;
        /// <summary>
        /// Readonly and uninitialized like the rootValues field above it, so it always reads as
        /// null.
        /// </summary>
        protected internal static readonly ServerSerializerFileLayout versionEnabled;
    }

    internal sealed class ServerSetFileLayout
    {
        internal static readonly ServerSetFileLayout rootValues;
    }

    internal sealed class ServerSiteFileLayout
    {
        protected internal static readonly ServerSiteFileLayout rootValues;
    }

    internal sealed class ServerStackFileLayout
    {
        internal static readonly ServerStackFileLayout rootValues;
    }

    internal sealed class ServerStreamFileLayout
    {
        /// <summary>
        /// A writable static slot for a LiveViewController, null until assigned. It is separate
        /// from LiveViewController.Instance, so the two can point to different controllers if only
        /// one is updated.
        /// </summary>
        internal static TalvaFen.View.Controller.LiveViewController rootValues;
    }

    internal sealed class ServerTableFileLayout
    {
        protected internal static readonly ServerTableFileLayout rootValues;
    }

    internal sealed class ServerTypeFileLayout
    {
        protected internal static readonly ServerTypeFileLayout rootValues;
    }

    internal sealed class SolutionDictionaryFileLayout
    {
        protected internal static readonly SolutionDictionaryFileLayout rootValues;
    }

    internal sealed class SolutionEditorFileLayout
    {
        internal static readonly SolutionEditorFileLayout rootValues;
    }

    internal sealed class SolutionFactoryFileLayout
    {
        protected internal static readonly SolutionFactoryFileLayout rootValues;
    }

    internal sealed class SolutionFileLayout
    {
        protected internal static readonly SolutionFileLayout rootValues;
    }

    internal sealed class SolutionListFileLayout
    {
        protected internal static readonly SolutionListFileLayout rootValues;
    }

    internal sealed class SolutionLoaderFileLayout
    {
        protected internal static readonly SolutionLoaderFileLayout rootValues;
    }

    internal sealed class SolutionProviderFileLayout
    {
        protected internal static readonly SolutionProviderFileLayout rootValues;
    }

    internal sealed class SolutionSerializerFileLayout
    {
        internal static readonly SolutionSerializerFileLayout rootValues;
    }

    internal sealed class SolutionStackFileLayout
    {
        internal static readonly SolutionStackFileLayout rootValues;
    }

    internal sealed class SolutionTableFileLayout
    {
        internal static readonly SolutionTableFileLayout rootValues;
    }

    internal sealed class SolutionTokenFileLayout
    {
        internal static readonly SolutionTokenFileLayout rootValues;
    }

    internal sealed class SolutionTreeFileLayout
    {
        protected internal static readonly SolutionTreeFileLayout rootValues;
    }

    internal sealed class StoreConverterFileLayout
    {
        protected internal static readonly StoreConverterFileLayout rootValues;
    }

    internal sealed class StoreDesignerFileLayout
    {
        protected internal static readonly StoreDesignerFileLayout rootValues;
    }

    internal sealed class StoreEventArgsFileLayout
    {
        /// <summary>
        /// Passes virtualized subject-search results, made of OutlookMailRecord items, to the view
        /// model's SetSearchSubjectResults without changing them.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.OutlookMailRecord> f) => e.SetSearchSubjectResults(f);
        protected internal static readonly StoreEventArgsFileLayout rootValues;
    }

    internal sealed class StoreFactoryFileLayout
    {
        internal static readonly StoreFactoryFileLayout rootValues;
    }

    internal sealed class StoreHelperFileLayout
    {
        /// <summary>
        /// Appends f to the end of list e. List&lt;string&gt;.Add accepts null and duplicates,
        /// grows the list's capacity when needed, and is not safe to call from several threads on
        /// the same list without a lock.
        /// </summary>
        internal static void LoadAssistant(System.Collections.Generic.List<string> e, string f) => e.Add(f);
        internal static readonly StoreHelperFileLayout rootValues;
    }

    internal sealed class StoreListFileLayout
    {
        protected internal static readonly StoreListFileLayout rootValues;
    }

    internal sealed class StoreLoaderFileLayout
    {
        protected internal static readonly StoreLoaderFileLayout rootValues;
    }

    internal sealed class StoreManagerFileLayout
    {
        protected internal static readonly StoreManagerFileLayout rootValues;
    }

    internal sealed class StoreOptionsFileLayout
    {
        protected internal static readonly StoreOptionsFileLayout rootValues;
    }

    internal sealed class StoreQueueFileLayout
    {
        /// <summary>
        /// Returns the Folder string of the search payload e, passing along whatever value it
        /// holds, including null.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.SearchPayload e) => e.Folder;
        protected internal static readonly StoreQueueFileLayout rootValues;
    }

    internal sealed class StoreResolverFileLayout
    {
        protected internal static readonly StoreResolverFileLayout rootValues;
    }

    internal sealed class StoreScopeFileLayout
    {
        internal static readonly StoreScopeFileLayout rootValues;
    }

    internal sealed class StoreSetFileLayout
    {
        internal static readonly StoreSetFileLayout rootValues;
    }

    internal sealed class StoreSiteFileLayout
    {
        internal static readonly StoreSiteFileLayout rootValues;
    }

    internal sealed class StoreTableFileLayout
    {
        protected internal static readonly StoreTableFileLayout rootValues;
    }

    internal sealed class StoreTreeFileLayout
    {
        internal static readonly StoreTreeFileLayout rootValues;
    }

    internal sealed class StreamAttributeFileLayout
    {
        protected internal static readonly StreamAttributeFileLayout rootValues;
    }

    internal sealed class StreamCollectionFileLayout
    {
        /// <summary>
        /// Like the other readonly self-typed fields in this file, this has no initializer, so it
        /// always reads as null.
        /// </summary>
        protected internal static readonly StreamCollectionFileLayout rootValues;
    }
}
