/*
 * Defines a set of small internal sealed classes, each holding one static field named
 * reasonDisposed, and some adding a one-line static AddView method. Each AddView takes the object
 * it acts on as its first argument and forwards straight to a single member of Outlook interop,
 * Redemption, WinForms, WPF, the C# dynamic binder, or the add-in's own view, plugin and utility
 * types. Callers reach those members only through these wrappers, so behaviour, exceptions and
 * return values are exactly those of the wrapped member; no wrapper checks arguments or catches
 * anything. The classes share no state with each other except through their mutable static fields,
 * and the wrappers need no call order of their own.
 */
using System.Collections.Generic;
using System.IO;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using Interop.Redemption;
using Microsoft.CSharp.RuntimeBinder;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.PluginCore;
using TalvaFen.Utilities;
using TalvaFen.View.Controller;
using TalvaFen.View.ViewModel;
using Forms = System.Windows.Forms;
using Ol = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Teleporter
{
    internal sealed class MethodFactorySymbolLayout {
        /// <summary>
        /// Declared with no initializer. In a non-partial class with no static constructor, a
        /// static readonly field stays null for the whole process, and the same holds for every
        /// same-typed reasonDisposed field below.
        /// </summary>
        protected internal static readonly MethodFactorySymbolLayout reasonDisposed;
    }
    internal sealed class MethodInfoSymbolLayout {
        internal static readonly MethodInfoSymbolLayout reasonDisposed;
    }
    internal sealed class MethodInvokerSymbolLayout {
        /// <summary>
        /// Not readonly and typed as Redemption's folder-moved store event delegate. Other code in
        /// the assembly may store a handler here. While it is set, this static reference keeps the
        /// delegate and its target object reachable.
        /// </summary>
        internal static Interop.Redemption.IRDOStoreEvents_OnFolderMoved3EventHandler reasonDisposed;
    }
    internal sealed class MethodListSymbolLayout {
        /// <summary>
        /// Mutable static stream shared by every thread that touches this class. Code that stores a
        /// MemoryStream here owns its disposal, because nothing in this class disposes it.
        /// </summary>
        internal static MemoryStream reasonDisposed;
    }
    internal sealed class MethodManagerSymbolLayout {
        protected internal static readonly MethodManagerSymbolLayout reasonDisposed;
    }
    internal sealed class MethodProviderSymbolLayout {
        internal static readonly MethodProviderSymbolLayout reasonDisposed;
    }
    internal sealed class MethodQueueSymbolLayout {
        protected internal static readonly MethodQueueSymbolLayout reasonDisposed;
    }
    internal sealed class MethodResolverSymbolLayout {
        protected internal static readonly MethodResolverSymbolLayout reasonDisposed;
    }
    internal sealed class MethodScopeSymbolLayout {
        protected internal static readonly MethodScopeSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads the pane's Visible flag as it is now. A null pane throws NullReferenceException at
        /// the call site.
        /// </summary>
        internal static bool AddView(TalvaFenInspectorPane e) => e.Visible;
    }
    internal sealed class MethodSetSymbolLayout {
        protected internal static readonly MethodSetSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the view model's current ViewType value. Callers compare it against
        /// TalvaFenViewType members to choose a layout.
        /// </summary>
        internal static TalvaFenViewType AddView(TalvaFenViewModel e) => e.ViewType;
    }
    internal sealed class MethodStreamSymbolLayout {
        internal static readonly MethodStreamSymbolLayout reasonDisposed;
    }
    internal sealed class MethodTokenSymbolLayout {
        protected internal static readonly MethodTokenSymbolLayout reasonDisposed;
        /// <summary>
        /// Membership test on the inspector-to-pane map. Call it before the indexer wrapper on
        /// NetworkCollectionSymbolLayout, which throws when the inspector is absent. A null
        /// inspector makes ContainsKey throw ArgumentNullException.
        /// </summary>
        internal static bool AddView(Dictionary<Ol.Inspector, TalvaFenInspectorPane> e, Ol.Inspector f) => e.ContainsKey(f);
    }
    internal sealed class MethodTypeSymbolLayout {
        internal static readonly MethodTypeSymbolLayout reasonDisposed;
    }
    internal sealed class NetworkAttributeSymbolLayout {
        protected internal static readonly NetworkAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class NetworkCollectionSymbolLayout {
        protected internal static readonly NetworkCollectionSymbolLayout reasonDisposed;
        /// <summary>
        /// Dictionary indexer read. It throws KeyNotFoundException when no pane is registered for
        /// the inspector, so guard it with the ContainsKey wrapper on MethodTokenSymbolLayout or
        /// expect the exception.
        /// </summary>
        internal static TalvaFenInspectorPane AddView(Dictionary<Ol.Inspector, TalvaFenInspectorPane> e, Ol.Inspector f) => e[f];
    }
    internal sealed class NetworkConverterSymbolLayout {
        protected internal static readonly NetworkConverterSymbolLayout reasonDisposed;
    }
    internal sealed class NetworkEventArgsSymbolLayout {
        protected internal static readonly NetworkEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class NetworkLayoutSymbolLayout {
        internal static readonly NetworkLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class NetworkListSymbolLayout {
        protected internal static readonly NetworkListSymbolLayout reasonDisposed;
    }
    internal sealed class NetworkLoaderSymbolLayout {
        protected internal static readonly NetworkLoaderSymbolLayout reasonDisposed;
    }
    internal sealed class NetworkResolverSymbolLayout {
        internal static readonly NetworkResolverSymbolLayout reasonDisposed;
        /// <summary>
        /// Sets Form.ControlBox. Passing false removes the caption-bar control box, including the
        /// close, minimize and maximize buttons. Passing true restores it.
        /// </summary>
        internal static void AddView(Forms.Form e, bool f) => e.ControlBox = f;
    }
    internal sealed class NetworkScopeSymbolLayout {
        protected internal static readonly NetworkScopeSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the meeting item's EntryID string unchanged. No null or empty check is made
        /// here, so callers that use it as a lookup key must handle those cases.
        /// </summary>
        internal static string AddView(Ol.MeetingItem e) => e.EntryID;
    }
    internal sealed class NetworkSetSymbolLayout {
        protected internal static readonly NetworkSetSymbolLayout reasonDisposed;
    }
    internal sealed class NetworkSiteSymbolLayout {
        protected internal static readonly NetworkSiteSymbolLayout reasonDisposed;
         /// <summary>
         /// String suffix test with an explicit comparison mode. For example, "Report.MSG" with
         /// ".msg" and OrdinalIgnoreCase gives true, while Ordinal gives false. A null e throws
         /// NullReferenceException and a null f throws ArgumentNullException.
         /// </summary>
         internal static bool AddView(string e, string f, StringComparison g) => e.EndsWith(f, g);
     }
    internal sealed class NetworkStreamSymbolLayout {
        protected internal static readonly NetworkStreamSymbolLayout reasonDisposed;
         /// <summary>
         /// Hands back a fresh enumerator over the sequence. The caller owns it and should dispose
         /// it, for example with a using block or in a finally, after the MoveNext loop.
         /// </summary>
         internal static IEnumerator<string> AddView(IEnumerable<string> e) => e.GetEnumerator();
     }
    internal sealed class NetworkSymbolLayout {
        internal static readonly NetworkSymbolLayout reasonDisposed;
     }
    internal sealed class NetworkTableSymbolLayout {
        protected internal static readonly NetworkTableSymbolLayout reasonDisposed;
     }
    internal sealed class NetworkTokenSymbolLayout {
        /// <summary>
        /// Mutable static slot for a LoadLivePlugins instance. It starts null, and whatever is
        /// stored here is shared process-wide.
        /// </summary>
        internal static LoadLivePlugins reasonDisposed;
     }
    internal sealed class NodeAttributeSymbolLayout {
        internal static readonly NodeAttributeSymbolLayout reasonDisposed;
     }
    internal sealed class NodeConverterSymbolLayout {
        internal static readonly NodeConverterSymbolLayout reasonDisposed;
         /// <summary>
         /// The enumerator is passed by ref, so the Dictionary's struct enumerator is read in place
         /// rather than copied. Current is only meaningful after MoveNext has returned true; before
         /// that, or after the end, its value is undefined.
         /// </summary>
         internal static KeyValuePair<string, int> AddView(ref Dictionary<string, int>.Enumerator e) => e.Current;
     }
    internal sealed class NodeDictionarySymbolLayout {
        internal static readonly NodeDictionarySymbolLayout reasonDisposed;
     }
    internal sealed class NodeHelperSymbolLayout {
        internal static readonly NodeHelperSymbolLayout reasonDisposed;
     }
    internal sealed class NodeInvokerSymbolLayout {
        protected internal static readonly NodeInvokerSymbolLayout reasonDisposed;
     }
    internal sealed class NodeListSymbolLayout {
        internal static readonly NodeListSymbolLayout reasonDisposed;
     }
    internal sealed class NodeQueueSymbolLayout {
        protected internal static readonly NodeQueueSymbolLayout reasonDisposed;
     }
    internal sealed class NodeScopeSymbolLayout {
        protected internal static readonly NodeScopeSymbolLayout reasonDisposed;
     }
    internal sealed class NodeStackSymbolLayout {
        protected internal static readonly NodeStackSymbolLayout reasonDisposed;
     }
    internal sealed class NodeTokenSymbolLayout {
        internal static readonly NodeTokenSymbolLayout reasonDisposed;
     }
    internal sealed class NodeTreeSymbolLayout {
        internal static readonly NodeTreeSymbolLayout reasonDisposed;
        /// <summary>
        /// Forwards the window message by reference to e.BaseWndProc. Any change that method makes
        /// to the struct, such as setting Result, is visible to the caller's Message afterwards.
        /// </summary>
        internal static void AddView(ToolbarProviderSymbolLayout e, ref Forms.Message f) => e.BaseWndProc(ref f);
    }
    internal sealed class OptionsCollectionSymbolLayout {
        protected internal static readonly OptionsCollectionSymbolLayout reasonDisposed;
        /// <summary>
        /// TryGetValue through a ref parameter. On a hit it returns true and g receives the inner
        /// map. On a miss it returns false and g is overwritten with null, for example a key "x"
        /// absent from e leaves g null. A null key throws ArgumentNullException.
        /// </summary>
        internal static bool AddView(Dictionary<string, Dictionary<string, int>> e, string f, ref Dictionary<string, int> g) => e.TryGetValue(f, out g);
    }
    internal sealed class OptionsConverterSymbolLayout {
        internal static readonly OptionsConverterSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads the Top member of the Win32Api.RECT value. RECT is passed by value, so the read
        /// works on the caller's copy.
        /// </summary>
        internal static int AddView(Win32Api.RECT e) => e.Top;
    }
    internal sealed class OptionsDesignerSymbolLayout {
        internal static readonly OptionsDesignerSymbolLayout reasonDisposed;
        /// <summary>
        /// Sets the container's AutoScaleMode. Changing it after controls are laid out can rescale
        /// child bounds, so set it during form initialization, before layout.
        /// </summary>
        internal static void AddView(Forms.ContainerControl e, Forms.AutoScaleMode f) => e.AutoScaleMode = f;
    }
    internal sealed class OptionsEventArgsSymbolLayout {
        protected internal static readonly OptionsEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsInfoSymbolLayout {
        internal static readonly OptionsInfoSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsInvokerSymbolLayout {
        protected internal static readonly OptionsInvokerSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsLayoutSymbolLayout {
        protected internal static readonly OptionsLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsListSymbolLayout {
        protected internal static readonly OptionsListSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsOptionsSymbolLayout {
        protected internal static readonly OptionsOptionsSymbolLayout reasonDisposed;
        /// <summary>
        /// Second static readonly field of the class's own type. Like reasonDisposed, it has no
        /// initializer here and therefore stays null.
        /// </summary>
        internal static readonly OptionsOptionsSymbolLayout logInstance;
    }
    internal sealed class OptionsResolverSymbolLayout {
        protected internal static readonly OptionsResolverSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsScopeSymbolLayout {
        protected internal static readonly OptionsScopeSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsSerializerSymbolLayout {
        protected internal static readonly OptionsSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsServiceSymbolLayout {
        internal static readonly OptionsServiceSymbolLayout reasonDisposed;
    }
    internal sealed class OptionsSymbolLayout {
        protected internal static readonly OptionsSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineAttributeSymbolLayout {
        protected internal static readonly OutlineAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineContextSymbolLayout {
        protected internal static readonly OutlineContextSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineConverterSymbolLayout {
        protected internal static readonly OutlineConverterSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineDesignerSymbolLayout {
        protected internal static readonly OutlineDesignerSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineDictionarySymbolLayout {
        internal static readonly OutlineDictionarySymbolLayout reasonDisposed;
        /// <summary>
        /// Parses with DateTime.Parse under the current thread culture. The same text can give
        /// different results on differently configured machines. Unparseable text throws
        /// FormatException and null throws ArgumentNullException.
        /// </summary>
        internal static DateTime AddView(string e) => DateTime.Parse(e);
    }
    internal sealed class OutlineEditorSymbolLayout {
        internal static readonly OutlineEditorSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineFactorySymbolLayout {
        protected internal static readonly OutlineFactorySymbolLayout reasonDisposed;
    }
    internal sealed class OutlineInvokerSymbolLayout {
        /// <summary>
        /// Mutable static reference to a SocialFeedIndexer. It is null until assigned, and any
        /// instance stored here is shared by all callers.
        /// </summary>
        internal static TalvaFen.Teleporter.Components.SocialFeedIndexer reasonDisposed;
    }
    internal sealed class OutlineLayoutSymbolLayout {
        /// <summary>
        /// Mutable static list of string pairs, null until assigned. List&lt;T&gt; is not
        /// thread-safe, so concurrent writers need their own locking.
        /// </summary>
        internal static List<KeyValuePair<string, string>> reasonDisposed;
    }
    internal sealed class OutlineListSymbolLayout {
        protected internal static readonly OutlineListSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the view model's IsIndexObsolete flag. Callers read it to decide whether
        /// index-dependent work must run again.
        /// </summary>
        internal static bool AddView(TalvaFenViewModel e) => e.IsIndexObsolete;
    }
    internal sealed class OutlineManagerSymbolLayout {
        /// <summary>
        /// Mutable static reference to a ToolbarProviderSymbolLayout instance, the same type whose
        /// BaseWndProc the NodeTreeSymbolLayout wrapper calls. It stays null until code assigns it.
        /// </summary>
        internal static ToolbarProviderSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineOptionsSymbolLayout {
        protected internal static readonly OutlineOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineQueueSymbolLayout {
        internal static readonly OutlineQueueSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineResolverSymbolLayout {
        internal static readonly OutlineResolverSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineScopeSymbolLayout {
        protected internal static readonly OutlineScopeSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineSerializerSymbolLayout {
        internal static readonly OutlineSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineSettingsSymbolLayout {
        internal static readonly OutlineSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineStackSymbolLayout {
        protected internal static readonly OutlineStackSymbolLayout reasonDisposed;
    }
    internal sealed class OutlineTreeSymbolLayout {
        protected internal static readonly OutlineTreeSymbolLayout reasonDisposed;
    }
    internal sealed class PackageConverterSymbolLayout {
        protected internal static readonly PackageConverterSymbolLayout reasonDisposed;
    }
    internal sealed class PackageDesignerSymbolLayout {
        protected internal static readonly PackageDesignerSymbolLayout reasonDisposed;
    }
    internal sealed class PackageDictionarySymbolLayout {
        protected internal static readonly PackageDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class PackageEventArgsSymbolLayout {
        internal static readonly PackageEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class PackageHelperSymbolLayout {
        protected internal static readonly PackageHelperSymbolLayout reasonDisposed;
        /// <summary>
        /// The parameters are swapped on the way through. The first argument, e, becomes the
        /// caption and the second, f, becomes the message text, because MessageBox.Show takes the
        /// text first. The call blocks until the user closes the box and returns the button
        /// pressed, for example Yes or No with YesNo.
        /// </summary>
        internal static System.Windows.MessageBoxResult AddView(string e, string f, System.Windows.MessageBoxButton g) => System.Windows.MessageBox.Show(f, e, g);
    }
    internal sealed class PackageInfoSymbolLayout {
        internal static readonly PackageInfoSymbolLayout reasonDisposed;
    }
    internal sealed class PackageLayoutSymbolLayout {
        protected internal static readonly PackageLayoutSymbolLayout reasonDisposed;
        /// <summary>
        /// Sets the given thread's scheduling priority. Raising it above Normal can starve other
        /// threads in the process, so keep background work at Normal or lower.
        /// </summary>
        internal static void AddView(Thread e, ThreadPriority f) => e.Priority = f;
    }
    internal sealed class PackageManagerSymbolLayout {
        protected internal static readonly PackageManagerSymbolLayout reasonDisposed;
    }
    internal sealed class PackageProviderSymbolLayout {
        protected internal static readonly PackageProviderSymbolLayout reasonDisposed;
    }
    internal sealed class PackageResolverSymbolLayout {
        protected internal static readonly PackageResolverSymbolLayout reasonDisposed;
    }
    internal sealed class PackageSerializerSymbolLayout {
        protected internal static readonly PackageSerializerSymbolLayout reasonDisposed;
        /// <summary>
        /// Passes all four arguments to LivePlugins.AddEventHandler in the same order. Subscription
        /// rules and duplicate handling are therefore whatever that method implements.
        /// </summary>
        internal static void AddView(LivePlugins e, object f, TalvaFenInspectorPane g, string h, string i) => e.AddEventHandler(f, g, h, i);
    }
    internal sealed class PackageServiceSymbolLayout {
        internal static readonly PackageServiceSymbolLayout reasonDisposed;
    }
    internal sealed class PackageSymbolLayout {
        protected internal static readonly PackageSymbolLayout reasonDisposed;
    }
    internal sealed class PackageTreeSymbolLayout {
        internal static readonly PackageTreeSymbolLayout reasonDisposed;
    }
    internal sealed class PageContextSymbolLayout {
        internal static readonly PageContextSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the Utility singleton instance. The PageStreamSymbolLayout wrapper returns the
        /// same Instance property.
        /// </summary>
        internal static Utility AddView() => Utility.Instance;
    }
    internal sealed class PageDictionarySymbolLayout {
        protected internal static readonly PageDictionarySymbolLayout reasonDisposed;
        /// <summary>
        /// Opens the appointment window. Passing true shows it modally and blocks until it closes;
        /// passing false returns at once.
        /// </summary>
        internal static void AddView(Ol._AppointmentItem e, bool f) => e.Display(f);
    }
    internal sealed class PageEditorSymbolLayout {
        internal static readonly PageEditorSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the message's WParam. The struct is taken by ref, so no copy is made, and the
        /// raw IntPtr is left for the caller to interpret per message.
        /// </summary>
        internal static IntPtr AddView(ref Forms.Message e) => e.WParam;
    }
    internal sealed class PageEventArgsSymbolLayout {
        protected internal static readonly PageEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class PageFactorySymbolLayout {
        protected internal static readonly PageFactorySymbolLayout reasonDisposed;
    }
    internal sealed class PageInvokerSymbolLayout {
        internal static readonly PageInvokerSymbolLayout reasonDisposed;
        /// <summary>
        /// Forwards both strings unchanged, in order, to Utility.SetDisplayModeRegistry.
        /// </summary>
        internal static void AddView(string e, string f) => Utility.SetDisplayModeRegistry(e, f);
    }
    internal sealed class PageLayoutSymbolLayout {
        protected internal static readonly PageLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class PageProviderSymbolLayout {
        protected internal static readonly PageProviderSymbolLayout reasonDisposed;
    }
    internal sealed class PageResolverSymbolLayout {
        protected internal static readonly PageResolverSymbolLayout reasonDisposed;
    }
    internal sealed class PageScopeSymbolLayout {
        /// <summary>
        /// Mutable static list of Redemption contact items, null until assigned. COM objects held
        /// here stay referenced until the list is cleared or replaced.
        /// </summary>
        internal static List<Interop.Redemption.RDOContactItem> reasonDisposed;
    }
    internal sealed class PageSerializerSymbolLayout {
        protected internal static readonly PageSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class PageServiceSymbolLayout {
        protected internal static readonly PageServiceSymbolLayout reasonDisposed;
    }
    internal sealed class PageSetSymbolLayout {
        protected internal static readonly PageSetSymbolLayout reasonDisposed;
    }
    internal sealed class PageSettingsSymbolLayout {
        protected internal static readonly PageSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class PageSiteSymbolLayout {
        protected internal static readonly PageSiteSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the inspector's CurrentItem as a plain object. Callers must cast or type-test
        /// it, since an inspector can show mail, appointment, meeting or other item kinds.
        /// </summary>
        internal static object AddView(Ol._Inspector e) => e.CurrentItem;
    }
    internal sealed class PageStreamSymbolLayout {
        internal static readonly PageStreamSymbolLayout reasonDisposed;
        /// <summary>
        /// Same Utility.Instance access as PageContextSymbolLayout, so both wrappers return one
        /// shared object.
        /// </summary>
        internal static Utility AddView() => Utility.Instance;
    }
    internal sealed class PageSymbolLayout {
        protected internal static readonly PageSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns why the form is closing. Callers can tell a user close (UserClosing) from other
        /// reasons such as WindowsShutDown before deciding to set Cancel.
        /// </summary>
        internal static Forms.CloseReason AddView(Forms.FormClosingEventArgs e) => e.CloseReason;
    }
    internal sealed class PageTableSymbolLayout {
        protected internal static readonly PageTableSymbolLayout reasonDisposed;
    }
    internal sealed class PageTokenSymbolLayout {
        protected internal static readonly PageTokenSymbolLayout reasonDisposed;
    }
    internal sealed class PageTypeSymbolLayout {
        protected internal static readonly PageTypeSymbolLayout reasonDisposed;
    }
    internal sealed class PaneCollectionSymbolLayout {
        internal static readonly PaneCollectionSymbolLayout reasonDisposed;
        /// <summary>
        /// Creates a dynamic binder for reading the member named f. The context type g, the flags e
        /// and the argument info h determine accessibility and how the binder treats the receiver.
        /// The result is used to build a CallSite whose Target delegate is then invoked, as in the
        /// PcitureListSymbolLayout wrapper.
        /// </summary>
        internal static CallSiteBinder AddView(CSharpBinderFlags e, string f, Type g, IEnumerable<CSharpArgumentInfo> h) => Binder.GetMember(e, f, g, h);
    }
    internal sealed class PaneContextSymbolLayout {
        protected internal static readonly PaneContextSymbolLayout reasonDisposed;
    }
    internal sealed class PaneConverterSymbolLayout {
        protected internal static readonly PaneConverterSymbolLayout reasonDisposed;
    }
    internal sealed class PaneEditorSymbolLayout {
        protected internal static readonly PaneEditorSymbolLayout reasonDisposed;
    }
    internal sealed class PaneEventArgsSymbolLayout {
        protected internal static readonly PaneEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class PaneLayoutSymbolLayout {
        protected internal static readonly PaneLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class PaneListSymbolLayout {
        protected internal static readonly PaneListSymbolLayout reasonDisposed;
    }
    internal sealed class PaneManagerSymbolLayout {
        internal static readonly PaneManagerSymbolLayout reasonDisposed;
    }
    internal sealed class PaneResolverSymbolLayout {
        protected internal static readonly PaneResolverSymbolLayout reasonDisposed;
    }
    internal sealed class PaneScopeSymbolLayout {
        protected internal static readonly PaneScopeSymbolLayout reasonDisposed;
    }
    internal sealed class PaneSerializerSymbolLayout {
        protected internal static readonly PaneSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class PaneServiceSymbolLayout {
        protected internal static readonly PaneServiceSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads from the Outlook Selection collection by index. Outlook collections are 1-based,
        /// so the first selected item is at 1, and an index of 0 or past Count throws.
        /// </summary>
        internal static object AddView(Ol.Selection e, object f) => e[f];
    }
    internal sealed class PaneSetSymbolLayout {
        protected internal static readonly PaneSetSymbolLayout reasonDisposed;
    }
    internal sealed class PaneSettingsSymbolLayout {
        protected internal static readonly PaneSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class PaneTableSymbolLayout {
        protected internal static readonly PaneTableSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionConverterSymbolLayout {
        protected internal static readonly PartitionConverterSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionDictionarySymbolLayout {
        internal static readonly PartitionDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class PartitionEditorSymbolLayout {
        protected internal static readonly PartitionEditorSymbolLayout reasonDisposed;
        internal static bool AddView(Dictionary<string, int> e, string f) => e.ContainsKey(f);
    }
    internal sealed class PartitionInfoSymbolLayout {
        protected internal static readonly PartitionInfoSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionManagerSymbolLayout {
        protected internal static readonly PartitionManagerSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionOptionsSymbolLayout {
        protected internal static readonly PartitionOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionProviderSymbolLayout {
        protected internal static readonly PartitionProviderSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionQueueSymbolLayout {
        protected internal static readonly PartitionQueueSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionScopeSymbolLayout {
        internal static readonly PartitionScopeSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionSerializerSymbolLayout {
        protected internal static readonly PartitionSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionServiceSymbolLayout {
        protected internal static readonly PartitionServiceSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionStackSymbolLayout {
        protected internal static readonly PartitionStackSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionSymbolLayout {
        protected internal static readonly PartitionSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionTableSymbolLayout {
        internal static readonly PartitionTableSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionTokenSymbolLayout {
        internal static readonly PartitionTokenSymbolLayout reasonDisposed;
    }
    internal sealed class PartitionTypeSymbolLayout {
        protected internal static readonly PartitionTypeSymbolLayout reasonDisposed;
    }
    internal sealed class PathEditorSymbolLayout {
        protected internal static readonly PathEditorSymbolLayout reasonDisposed;
        /// <summary>
        /// Removes the handler from the view model's PropertyChanged event. Removing a handler that
        /// was never added does nothing. Call it when the subscriber goes away, or the view model
        /// keeps the subscriber reachable.
        /// </summary>
        internal static void AddView(TalvaFenViewModel e, PropertyChangedEventHandler f) => e.PropertyChanged -= f;
    }
    internal sealed class PathEventArgsSymbolLayout {
        protected internal static readonly PathEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class PathHelperSymbolLayout {
        protected internal static readonly PathHelperSymbolLayout reasonDisposed;
    }
    internal sealed class PathInfoSymbolLayout {
        protected internal static readonly PathInfoSymbolLayout reasonDisposed;
    }
    internal sealed class PathInvokerSymbolLayout {
        protected internal static readonly PathInvokerSymbolLayout reasonDisposed;
    }
    internal sealed class PathLoaderSymbolLayout {
        protected internal static readonly PathLoaderSymbolLayout reasonDisposed;
    }
    internal sealed class PathManagerSymbolLayout {
        protected internal static readonly PathManagerSymbolLayout reasonDisposed;
    }
    internal sealed class PathSerializerSymbolLayout {
        protected internal static readonly PathSerializerSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the application's active Explorer window. Outlook can return null when no
        /// explorer is open, for example when only an inspector window is showing, so callers
        /// should check before use.
        /// </summary>
        internal static Ol.Explorer AddView(Ol.Application e) => e.ActiveExplorer();
    }
    internal sealed class PathServiceSymbolLayout {
        protected internal static readonly PathServiceSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the mail item's MessageClass string, such as "IPM.Note" for ordinary mail.
        /// Callers can test it against a prefix to tell item kinds apart.
        /// </summary>
        internal static string AddView(Ol._MailItem e) => e.MessageClass;
    }
    internal sealed class PathTableSymbolLayout {
        protected internal static readonly PathTableSymbolLayout reasonDisposed;
    }
    internal sealed class PathTokenSymbolLayout {
        internal static readonly PathTokenSymbolLayout reasonDisposed;
    }
    internal sealed class PathTreeSymbolLayout {
        internal static readonly PathTreeSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads the stored pane width through Utility.GetPaneWidthRegistry. The
        /// ProcessTreeSymbolLayout wrapper writes the same setting back.
        /// </summary>
        internal static int AddView() => Utility.GetPaneWidthRegistry();
    }
    internal sealed class PathTypeSymbolLayout {
        protected internal static readonly PathTypeSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureCollectionSymbolLayout {
        protected internal static readonly PcitureCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureConverterSymbolLayout {
        internal static readonly PcitureConverterSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns only the minutes component, from 0 to 59, not the total. A span of one hour
        /// thirty minutes gives 30, whereas TotalMinutes would give 90. It is taken by ref so no
        /// copy is made.
        /// </summary>
        internal static int AddView(ref TimeSpan e) => e.Minutes;
    }
    internal sealed class PcitureFactorySymbolLayout {
        internal static readonly PcitureFactorySymbolLayout reasonDisposed;
    }
    internal sealed class PcitureInfoSymbolLayout {
        internal static readonly PcitureInfoSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureLayoutSymbolLayout {
        protected internal static readonly PcitureLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureListSymbolLayout {
        protected internal static readonly PcitureListSymbolLayout reasonDisposed;
        /// <summary>
        /// Invokes the call site's Target delegate e with the site f and receiver g. The result is
        /// the dynamic value converted to _Inspector, and a failed conversion throws
        /// RuntimeBinderException.
        /// </summary>
        internal static Ol._Inspector AddView(Func<CallSite, object, Ol._Inspector> e, CallSite<Func<CallSite, object, Ol._Inspector>> f, object g) => e(f, g);
    }
    internal sealed class PcitureManagerSymbolLayout {
        internal static readonly PcitureManagerSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureOptionsSymbolLayout {
        protected internal static readonly PcitureOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureQueueSymbolLayout {
        protected internal static readonly PcitureQueueSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureResolverSymbolLayout {
        internal static readonly PcitureResolverSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureScopeSymbolLayout {
        protected internal static readonly PcitureScopeSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureServiceSymbolLayout {
        protected internal static readonly PcitureServiceSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureSetSymbolLayout {
        internal static readonly PcitureSetSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureSiteSymbolLayout {
        protected internal static readonly PcitureSiteSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureSymbolLayout {
        protected internal static readonly PcitureSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureTableSymbolLayout {
        internal static readonly PcitureTableSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureTokenSymbolLayout {
        protected internal static readonly PcitureTokenSymbolLayout reasonDisposed;
    }
    internal sealed class PcitureTypeSymbolLayout {
        protected internal static readonly PcitureTypeSymbolLayout reasonDisposed;
    }
    internal sealed class PluginConverterSymbolLayout {
        protected internal static readonly PluginConverterSymbolLayout reasonDisposed;
    }
    internal sealed class PluginDesignerSymbolLayout {
        protected internal static readonly PluginDesignerSymbolLayout reasonDisposed;
        /// <summary>
        /// Sets the control's TabIndex. Controls with lower values receive focus first when the
        /// user tabs through the same container.
        /// </summary>
        internal static void AddView(Forms.Control e, int f) => e.TabIndex = f;
    }
    internal sealed class PluginFactorySymbolLayout {
        protected internal static readonly PluginFactorySymbolLayout reasonDisposed;
    }
    internal sealed class PluginInvokerSymbolLayout {
        protected internal static readonly PluginInvokerSymbolLayout reasonDisposed;
    }
    internal sealed class PluginManagerSymbolLayout {
        protected internal static readonly PluginManagerSymbolLayout reasonDisposed;
    }
    internal sealed class PluginOptionsSymbolLayout {
        protected internal static readonly PluginOptionsSymbolLayout reasonDisposed;
        /// <summary>
        /// Forwards all five arguments to OutlookDataService.SavePicture in order and returns its
        /// string result unchanged.
        /// </summary>
        internal static string AddView(OutlookDataService e, string f, UserPictureType g, MemoryStream h, bool i) => e.SavePicture(f, g, h, i);
    }
    internal sealed class PluginProviderSymbolLayout {
        protected internal static readonly PluginProviderSymbolLayout reasonDisposed;
    }
    internal sealed class PluginResolverSymbolLayout {
        protected internal static readonly PluginResolverSymbolLayout reasonDisposed;
    }
    internal sealed class PluginScopeSymbolLayout {
        internal static readonly PluginScopeSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the LivePlugins singleton. The PackageSerializerSymbolLayout wrapper needs it as
        /// its receiver.
        /// </summary>
        internal static LivePlugins AddView() => LivePlugins.Instance;
    }
    internal sealed class PluginSerializerSymbolLayout {
        protected internal static readonly PluginSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class PluginSetSymbolLayout {
        /// <summary>
        /// Mutable static slot typed as object, null until assigned. Code reading it must type-test
        /// before use.
        /// </summary>
        internal static object reasonDisposed;
    }
    internal sealed class PluginStackSymbolLayout {
        internal static readonly PluginStackSymbolLayout reasonDisposed;
    }
    internal sealed class PluginStreamSymbolLayout {
        internal static readonly PluginStreamSymbolLayout reasonDisposed;
    }
    internal sealed class PluginTableSymbolLayout {
        internal static readonly PluginTableSymbolLayout reasonDisposed;
    }
    internal sealed class PluginTokenSymbolLayout {
        protected internal static readonly PluginTokenSymbolLayout reasonDisposed;
        /// <summary>
        /// Forwards both strings and the flag in order to LiveViewController.SelectContact.
        /// </summary>
        internal static void AddView(LiveViewController e, string f, string g, bool h) => e.SelectContact(f, g, h);
    }
    internal sealed class PluginTreeSymbolLayout {
        protected internal static readonly PluginTreeSymbolLayout reasonDisposed;
        /// <summary>
        /// Subscribes the handler to the dispatcher's UnhandledException event. It runs on that
        /// dispatcher's thread for exceptions thrown there; setting Handled to true in it stops the
        /// exception from ending the process.
        /// </summary>
        internal static void AddView(System.Windows.Threading.Dispatcher e, System.Windows.Threading.DispatcherUnhandledExceptionEventHandler f) => e.UnhandledException += f;
    }
    internal sealed class ProcessAttributeSymbolLayout {
        internal static readonly ProcessAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessCollectionSymbolLayout {
        protected internal static readonly ProcessCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessContextSymbolLayout {
        protected internal static readonly ProcessContextSymbolLayout reasonDisposed;
        /// <summary>
        /// Hands the record list to LiveViewController.ShowMailRecords as is. The list reference is
        /// passed, so later changes by the caller are visible to whatever keeps it.
        /// </summary>
        internal static void AddView(LiveViewController e, List<OutlookMailRecord> f) => e.ShowMailRecords(f);
    }
    internal sealed class ProcessDesignerSymbolLayout {
        protected internal static readonly ProcessDesignerSymbolLayout reasonDisposed;
        /// <summary>
        /// Calls Dispose on the object. A null argument throws NullReferenceException here, and
        /// calling it more than once depends on the object's own Dispose rules.
        /// </summary>
        internal static void AddView(IDisposable e) => e.Dispose();
    }
    internal sealed class ProcessDictionarySymbolLayout {
        internal static readonly ProcessDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class ProcessEditorSymbolLayout {
        internal static readonly ProcessEditorSymbolLayout reasonDisposed;
        /// <summary>
        /// Subscribes the handler to the control's Resize event. Nothing here unsubscribes it, so
        /// the control keeps the handler's target reachable for its own lifetime.
        /// </summary>
        internal static void AddView(Forms.Control e, EventHandler f) => e.Resize += f;
    }
    internal sealed class ProcessHelperSymbolLayout {
        protected internal static readonly ProcessHelperSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessInvokerSymbolLayout {
        internal static readonly ProcessInvokerSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessLayoutSymbolLayout {
        internal static readonly ProcessLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessListSymbolLayout {
        protected internal static readonly ProcessListSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessQueueSymbolLayout {
        protected internal static readonly ProcessQueueSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessSerializerSymbolLayout {
        protected internal static readonly ProcessSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessSetSymbolLayout {
        protected internal static readonly ProcessSetSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessSettingsSymbolLayout {
        protected internal static readonly ProcessSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessStreamSymbolLayout {
        protected internal static readonly ProcessStreamSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessSymbolLayout {
        internal static readonly ProcessSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessTokenSymbolLayout {
        internal static readonly ProcessTokenSymbolLayout reasonDisposed;
    }
    internal sealed class ProcessTreeSymbolLayout {
        internal static readonly ProcessTreeSymbolLayout reasonDisposed;
        /// <summary>
        /// Writes the pane width through Utility.SetPaneWidthRegistry. This pairs with the
        /// PathTreeSymbolLayout wrapper that reads it back.
        /// </summary>
        internal static void AddView(int e) => Utility.SetPaneWidthRegistry(e);
    }
    internal sealed class ProcessTypeSymbolLayout {
        protected internal static readonly ProcessTypeSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectEditorSymbolLayout {
        protected internal static readonly ProjectEditorSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectHelperSymbolLayout {
        protected internal static readonly ProjectHelperSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectLayoutSymbolLayout {
        protected internal static readonly ProjectLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectListSymbolLayout {
        protected internal static readonly ProjectListSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectProviderSymbolLayout {
        protected internal static readonly ProjectProviderSymbolLayout reasonDisposed;
        /// <summary>
        /// Sets the control's Width in pixels. A value outside the control's minimum or maximum
        /// size is clamped by WinForms.
        /// </summary>
        internal static void AddView(Forms.Control e, int f) => e.Width = f;
    }
    internal sealed class ProjectQueueSymbolLayout {
        protected internal static readonly ProjectQueueSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectScopeSymbolLayout {
        protected internal static readonly ProjectScopeSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectSerializerSymbolLayout {
        internal static readonly ProjectSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectServiceSymbolLayout {
        protected internal static readonly ProjectServiceSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectSiteSymbolLayout {
        internal static readonly ProjectSiteSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectStreamSymbolLayout {
        internal static readonly ProjectStreamSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns true for null, for an empty string and for whitespace only. For example, "  "
        /// gives true and " a " gives false.
        /// </summary>
        internal static bool AddView(string e) => string.IsNullOrWhiteSpace(e);
    }
    internal sealed class ProjectTokenSymbolLayout {
        protected internal static readonly ProjectTokenSymbolLayout reasonDisposed;
    }
    internal sealed class ProjectTreeSymbolLayout {
        internal static readonly ProjectTreeSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the control's current Height in pixels.
        /// </summary>
        internal static int AddView(Forms.Control e) => e.Height;
    }
    internal sealed class ProjectTypeSymbolLayout {
        protected internal static readonly ProjectTypeSymbolLayout reasonDisposed;
    }
    internal sealed class QueueAttributeSymbolLayout {
        protected internal static readonly QueueAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class QueueCollectionSymbolLayout {
        protected internal static readonly QueueCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class QueueContextSymbolLayout {
        internal static readonly QueueContextSymbolLayout reasonDisposed;
        /// <summary>
        /// Ordinal test for an "@" anywhere in the text. For example, "a@b" gives true and "ab"
        /// gives false; a null string throws NullReferenceException.
        /// </summary>
        internal static bool AddView(string e) => e.Contains("@");
    }
    internal sealed class QueueDictionarySymbolLayout {
        protected internal static readonly QueueDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class QueueEditorSymbolLayout {
        protected internal static readonly QueueEditorSymbolLayout reasonDisposed;
    }
    internal sealed class QueueHelperSymbolLayout {
        protected internal static readonly QueueHelperSymbolLayout reasonDisposed;
    }
    internal sealed class QueueInfoSymbolLayout {
        protected internal static readonly QueueInfoSymbolLayout reasonDisposed;
    }
    internal sealed class QueueLoaderSymbolLayout {
        internal static readonly QueueLoaderSymbolLayout reasonDisposed;
    }
    internal sealed class QueueManagerSymbolLayout {
        protected internal static readonly QueueManagerSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the inspector window's caption text as shown in its title bar.
        /// </summary>
        internal static string AddView(Ol._Inspector e) => e.Caption;
    }
    internal sealed class QueueOptionsSymbolLayout {
        protected internal static readonly QueueOptionsSymbolLayout reasonDisposed;
        /// <summary>
        /// Adds the WPF element as a child of the pane through TalvaFenInspectorPane.AddChild.
        /// </summary>
        internal static void AddView(TalvaFenInspectorPane e, System.Windows.UIElement f) => e.AddChild(f);
    }
    internal sealed class QueueScopeSymbolLayout {
        protected internal static readonly QueueScopeSymbolLayout reasonDisposed;
    }
    internal sealed class QueueServiceSymbolLayout {
        internal static readonly QueueServiceSymbolLayout reasonDisposed;
    }
    internal sealed class QueueStackSymbolLayout {
        internal static readonly QueueStackSymbolLayout reasonDisposed;
    }
    internal sealed class QueueStreamSymbolLayout {
        protected internal static readonly QueueStreamSymbolLayout reasonDisposed;
    }
    internal sealed class QueueTableSymbolLayout {
        protected internal static readonly QueueTableSymbolLayout reasonDisposed;
    }
    internal sealed class QueueTokenSymbolLayout {
        protected internal static readonly QueueTokenSymbolLayout reasonDisposed;
    }
    internal sealed class QueueTypeSymbolLayout {
        protected internal static readonly QueueTypeSymbolLayout reasonDisposed;
    }
    internal sealed class ReferenceConverterSymbolLayout {
        protected internal static readonly ReferenceConverterSymbolLayout reasonDisposed;
    }
}
