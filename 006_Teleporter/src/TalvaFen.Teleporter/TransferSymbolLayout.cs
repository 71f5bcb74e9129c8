/*
 * Holds a long run of sealed internal classes, each with one or two static fields and at most two
 * static methods. The methods give the rest of the add-in single-call entry points into Outlook
 * interop, Redemption, Windows Forms, WPF hosting, threading, dynamic binding, the transport layer
 * and the logging helper. Each method body is one expression that forwards its arguments unchanged
 * to a property, setter, event, constructor or call, so its result, exceptions and side effects
 * are exactly those of the target. No method reads state kept by another, so they can be called in
 * any order and from any thread the target itself allows. Most fields are static readonly, typed
 * as their own class, with no initializer or static constructor, so they stay null. Five fields
 * are writable statics of library or add-in types, shared process-wide by whatever code assigns
 * them.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms.Integration;
using Interop.Redemption;
using Microsoft.CSharp.RuntimeBinder;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.PluginCore.Transport;
using TalvaFen.Utilities;
using TalvaFen.View.Controller;
using Forms = System.Windows.Forms;
using Ol = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Teleporter
{
    /// <summary>
    /// Has no member besides a self-typed field. Nothing in the class assigns that field, so
    /// reading it always yields null, and dereferencing it throws NullReferenceException.
    /// </summary>
    internal sealed class DockingPaneSettingsSymbolLayout
    {
        /// <summary>
        /// On a member of a sealed class, protected internal grants the same access as internal,
        /// since no subclass can exist. Being readonly with no initializer, the field is null for
        /// the life of the process.
        /// </summary>
        protected internal static readonly DockingPaneSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class DockingPaneSiteSymbolLayout
    {
        protected internal static readonly DockingPaneSiteSymbolLayout reasonDisposed;
    }
    internal sealed class DockingPaneStreamSymbolLayout
    {
        protected internal static readonly DockingPaneStreamSymbolLayout reasonDisposed;
    }
    internal sealed class DockingPaneTokenSymbolLayout
    {
        protected internal static readonly DockingPaneTokenSymbolLayout reasonDisposed;
    }
    internal sealed class DomainAttributeSymbolLayout
    {
        /// <summary>
        /// Plain internal here, where most neighbours use protected internal. With the class
        /// sealed, both give identical access from this assembly.
        /// </summary>
        internal static readonly DomainAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class DomainCollectionSymbolLayout
    {
        protected internal static readonly DomainCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class DomainConverterSymbolLayout
    {
        internal static readonly DomainConverterSymbolLayout reasonDisposed;
        /// <summary>
        /// Writes the flag straight into the form's MinimizeBox property. False hides the title-bar
        /// minimize button and true shows it. Nothing is returned, so callers cannot read the
        /// previous value back through this helper.
        /// </summary>
        internal static void AddView(Forms.Form e, bool f) => e.MinimizeBox = f;
    }
    internal sealed class DomainDesignerSymbolLayout
    {
        protected internal static readonly DomainDesignerSymbolLayout reasonDisposed;
    }
    internal sealed class DomainDictionarySymbolLayout
    {
        internal static readonly DomainDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class DomainEventArgsSymbolLayout
    {
        internal static readonly DomainEventArgsSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns a fresh empty dictionary with the default string comparer, so keys are
        /// case-sensitive: "A" and "a" become two separate entries. Each call allocates a new
        /// instance, so two callers never share one. Use MenuItemServiceSymbolLayout.AddView to
        /// walk its pairs.
        /// </summary>
        internal static Dictionary<string, int> AddView() => new Dictionary<string, int>();
    }
    internal sealed class DomainInvokerSymbolLayout
    {
        protected internal static readonly DomainInvokerSymbolLayout reasonDisposed;
        /// <summary>
        /// Hands the window handle to the inbox object through SetTalvaFenHandle. The IntPtr is
        /// forwarded as is, so IntPtr.Zero reaches the target with no check made here.
        /// </summary>
        internal static void AddView(InboxObjects e, IntPtr f) => e.SetTalvaFenHandle(f);
    }
    internal sealed class DomainLayoutSymbolLayout
    {
        /// <summary>
        /// Unlike the readonly neighbours, this is a writable static of Redemption's
        /// folder-modified handler delegate type. A handler stored here stays until overwritten,
        /// and as a static root it keeps the delegate and its target from being collected.
        /// </summary>
        internal static Interop.Redemption.IRDOStoreEvents_OnFolderModifiedEventHandler reasonDisposed;
    }
    internal sealed class DomainResolverSymbolLayout
    {
        internal static readonly DomainResolverSymbolLayout reasonDisposed;
        /// <summary>
        /// Advances a struct enumerator passed by ref. The ref matters because
        /// List&lt;T&gt;.Enumerator is a value type: passed by value, a copy would advance and the
        /// caller's position would never move. Returns false once past the last pair. Throws
        /// InvalidOperationException if the list was modified after enumeration began.
        /// </summary>
        internal static bool AddView(ref List<KeyValuePair<string, string>>.Enumerator e) => e.MoveNext();
    }
    internal sealed class DomainServiceSymbolLayout
    {
        internal static readonly DomainServiceSymbolLayout reasonDisposed;
    }
    internal sealed class DomainSiteSymbolLayout
    {
        protected internal static readonly DomainSiteSymbolLayout reasonDisposed;
    }
    internal sealed class DomainSymbolLayout
    {
        protected internal static readonly DomainSymbolLayout reasonDisposed;
    }
    internal sealed class DomainTreeSymbolLayout
    {
        internal static readonly DomainTreeSymbolLayout reasonDisposed;
    }
    internal sealed class DriveCollectionSymbolLayout
    {
        /// <summary>
        /// Writable static holding a single inspector pane reference. Any assignment replaces the
        /// pane for every reader in the process. It is null until something stores a pane.
        /// </summary>
        internal static TalvaFenInspectorPane reasonDisposed;
    }
    internal sealed class DriveDictionarySymbolLayout
    {
        protected internal static readonly DriveDictionarySymbolLayout reasonDisposed;
        /// <summary>
        /// Reads the sender address off the record and returns it untouched, with no trimming, null
        /// check or case change.
        /// </summary>
        internal static string AddView(OutlookMailRecord e) => e.FromEmail;
    }
    internal sealed class DriveEventArgsSymbolLayout
    {
        internal static readonly DriveEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class DriveFactorySymbolLayout
    {
        protected internal static readonly DriveFactorySymbolLayout reasonDisposed;
    }
    internal sealed class DriveInfoSymbolLayout
    {
        protected internal static readonly DriveInfoSymbolLayout reasonDisposed;
    }
    internal sealed class DriveListSymbolLayout
    {
        internal static readonly DriveListSymbolLayout reasonDisposed;
    }
    internal sealed class DriveLoaderSymbolLayout
    {
        internal static readonly DriveLoaderSymbolLayout reasonDisposed;
    }
    internal sealed class DriveProviderSymbolLayout
    {
        internal static readonly DriveProviderSymbolLayout reasonDisposed;
    }
    internal sealed class DriveQueueSymbolLayout
    {
        protected internal static readonly DriveQueueSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the application's Session namespace. A namespace of that type is what
        /// MemoryInvokerSymbolLayout.AddView takes to fetch an item by its entry ID.
        /// </summary>
        internal static Ol.NameSpace AddView(Ol.Application e) => e.Session;
    }
    internal sealed class DriveResolverSymbolLayout
    {
        protected internal static readonly DriveResolverSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the record's Cc pairs, each a string-to-string pair.
        /// DomainResolverSymbolLayout.AddView steps through such a list's enumerator one pair at a
        /// time.
        /// </summary>
        internal static List<KeyValuePair<string, string>> AddView(OutlookMailRecord e) => e.CcAddresses;
    }
    internal sealed class DriveScopeSymbolLayout
    {
        protected internal static readonly DriveScopeSymbolLayout reasonDisposed;
    }
    internal sealed class DriveSetSymbolLayout
    {
        protected internal static readonly DriveSetSymbolLayout reasonDisposed;
    }
    internal sealed class DriveStackSymbolLayout
    {
        protected internal static readonly DriveStackSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the appointment's Recipients collection. The parameter is the _AppointmentItem
        /// interface, which is the type LineDictionarySymbolLayout.AddView yields from a dynamic
        /// call site.
        /// </summary>
        internal static Ol.Recipients AddView(Ol._AppointmentItem e) => e.Recipients;
    }
    internal sealed class DriveStreamSymbolLayout
    {
        internal static readonly DriveStreamSymbolLayout reasonDisposed;
        /// <summary>
        /// Joins two strings. string.Concat treats a null argument as empty, so AddView(null, "x")
        /// gives "x", and AddView(null, null) gives an empty string rather than null.
        /// </summary>
        internal static string AddView(string e, string f) => string.Concat(e, f);
    }
    internal sealed class DriveSymbolLayout
    {
        protected internal static readonly DriveSymbolLayout reasonDisposed;
    }
    internal sealed class DriveTableSymbolLayout
    {
        internal static readonly DriveTableSymbolLayout reasonDisposed;
    }
    internal sealed class EditorCollectionSymbolLayout
    {
        protected internal static readonly EditorCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class EditorDesignerSymbolLayout
    {
        protected internal static readonly EditorDesignerSymbolLayout reasonDisposed;
    }
    internal sealed class EditorDictionarySymbolLayout
    {
        protected internal static readonly EditorDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class EditorEditorSymbolLayout
    {
        protected internal static readonly EditorEditorSymbolLayout reasonDisposed;
    }
    internal sealed class EditorEventArgsSymbolLayout
    {
        internal static readonly EditorEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class EditorInfoSymbolLayout
    {
        protected internal static readonly EditorInfoSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns how many items the selection holds; zero means nothing is selected.
        /// LineSymbolLayout.AddView supplies such a selection from an explorer.
        /// </summary>
        internal static int AddView(Ol.Selection e) => e.Count;
    }
    internal sealed class EditorInvokerSymbolLayout
    {
        protected internal static readonly EditorInvokerSymbolLayout reasonDisposed;
    }
    internal sealed class EditorLoaderSymbolLayout
    {
        protected internal static readonly EditorLoaderSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads the current pane location from the bookmark store service on every call. Nothing
        /// is cached here, so two calls can return different locations if the service changes in
        /// between.
        /// </summary>
        internal static TalvaFenPaneLocation AddView(BookmarkCollectionStoreService e) => e.CurrentTalvaFenPaneLocation;
    }
    internal sealed class EditorManagerSymbolLayout
    {
        protected internal static readonly EditorManagerSymbolLayout reasonDisposed;
    }
    internal sealed class EditorOptionsSymbolLayout
    {
        protected internal static readonly EditorOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class EditorSerializerSymbolLayout
    {
        protected internal static readonly EditorSerializerSymbolLayout reasonDisposed;
        /// <summary>
        /// Forwards the format string and argument array to the logger at info level. The array is
        /// passed as one reference, not copied. MenuItemDesignerSymbolLayout makes the same call at
        /// warn level.
        /// </summary>
        internal static void AddView(LoggingHelper e, string f, object[] g) => e.InfoFormat(f, g);
    }
    internal sealed class EditorSettingsSymbolLayout
    {
        protected internal static readonly EditorSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class EditorTableSymbolLayout
    {
        internal static readonly EditorTableSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns a new plain object on each call. Such objects carry only reference identity, so
        /// two results never compare equal. That makes them suitable as private lock targets or
        /// sentinel values.
        /// </summary>
        internal static object AddView() => new object();
    }
    internal sealed class EditorTokenSymbolLayout
    {
        protected internal static readonly EditorTokenSymbolLayout reasonDisposed;
        /// <summary>
        /// Generic over the element type, so one helper counts any queue. Queue&lt;T&gt; is not
        /// synchronized, so the count can be stale if another thread enqueues or dequeues right
        /// after this read.
        /// </summary>
        internal static int AddView<T>(Queue<T> e) => e.Count;
    }
    internal sealed class EditorTypeSymbolLayout
    {
        protected internal static readonly EditorTypeSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorAttributeSymbolLayout
    {
        protected internal static readonly EmulatorAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorContextSymbolLayout
    {
        internal static readonly EmulatorContextSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorConverterSymbolLayout
    {
        protected internal static readonly EmulatorConverterSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorDesignerSymbolLayout
    {
        protected internal static readonly EmulatorDesignerSymbolLayout reasonDisposed;
        /// <summary>
        /// Invokes a dynamic call site. e is the site's Target delegate and f is the site itself,
        /// which the runtime binder requires as the first argument. g is the receiver, and the
        /// bound result comes back untyped as object.
        /// </summary>
        internal static object AddView(Func<CallSite, object, object> e, CallSite<Func<CallSite, object, object>> f, object g) => e(f, g);
    }
    internal sealed class EmulatorDictionarySymbolLayout
    {
        internal static readonly EmulatorDictionarySymbolLayout reasonDisposed;
        /// <summary>
        /// Blocks the calling thread for e milliseconds. Zero yields the rest of the time slice,
        /// and -1 (Timeout.Infinite) blocks forever. Any other negative value throws
        /// ArgumentOutOfRangeException. On a UI thread this freezes the window for the whole wait.
        /// </summary>
        internal static void AddView(int e) => Thread.Sleep(e);
    }
    internal sealed class EmulatorFactorySymbolLayout
    {
        protected internal static readonly EmulatorFactorySymbolLayout reasonDisposed;
        /// <summary>
        /// Pulls the exception out of a WPF dispatcher unhandled-exception event.
        /// FunctionTokenSymbolLayout.AddView sets Handled on the same kind of event args.
        /// </summary>
        internal static Exception AddView(System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e) => e.Exception;
    }
    internal sealed class EmulatorInvokerSymbolLayout
    {
        internal static readonly EmulatorInvokerSymbolLayout reasonDisposed;
        /// <summary>
        /// Takes the int by ref only to read it; the caller's variable is not changed. Formatting
        /// uses the current culture's general format, so 1000 becomes "1000" with no group
        /// separator and -5 becomes "-5".
        /// </summary>
        internal static string AddView(ref int e) => e.ToString();
    }
    internal sealed class EmulatorLayoutSymbolLayout
    {
        protected internal static readonly EmulatorLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorListSymbolLayout
    {
        protected internal static readonly EmulatorListSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorSerializerSymbolLayout
    {
        internal static readonly EmulatorSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorServiceSymbolLayout
    {
        /// <summary>
        /// Writable static Redemption session shared by all code that reads this field. It starts
        /// null until something assigns it, and each assignment replaces the session for every
        /// reader.
        /// </summary>
        internal static Interop.Redemption.RDOSession reasonDisposed;
    }
    internal sealed class EmulatorSettingsSymbolLayout
    {
        protected internal static readonly EmulatorSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorStreamSymbolLayout
    {
        protected internal static readonly EmulatorStreamSymbolLayout reasonDisposed;
        /// <summary>
        /// Assigns the mail item's Subject. The change is made on the item object only; no save is
        /// issued by this helper.
        /// </summary>
        internal static void AddView(Ol.MailItem e, string f) => e.Subject = f;
    }
    internal sealed class EmulatorTableSymbolLayout
    {
        internal static readonly EmulatorTableSymbolLayout reasonDisposed;
        /// <summary>
        /// Runs the action on the thread that owns the control's handle and blocks the caller until
        /// it returns. The result is null because an Action returns nothing. Called from the owning
        /// thread, the action runs at once. Without a created handle, Control.Invoke throws
        /// InvalidOperationException.
        /// </summary>
        internal static object AddView(Forms.Control e, Action f) => e.Invoke(f);
    }
    internal sealed class EmulatorTokenSymbolLayout
    {
        protected internal static readonly EmulatorTokenSymbolLayout reasonDisposed;
    }
    internal sealed class EmulatorTreeSymbolLayout
    {
        internal static readonly EmulatorTreeSymbolLayout reasonDisposed;
    }
    internal sealed class FileHelperSymbolLayout
    {
        internal static readonly FileHelperSymbolLayout reasonDisposed;
    }
    internal sealed class FileLayoutSymbolLayout
    {
        protected internal static readonly FileLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class FileListSymbolLayout
    {
        internal static readonly FileListSymbolLayout reasonDisposed;
        /// <summary>
        /// Builds a call site for a dynamic operation that takes a receiver and a bool and returns
        /// nothing, such as setting a bool member. e is the binder, for instance one made through
        /// the Binder factory as in LineConverterSymbolLayout.
        /// </summary>
        internal static CallSite<Action<CallSite, object, bool>> AddView(CallSiteBinder e) => CallSite<Action<CallSite, object, bool>>.Create(e);
    }
    internal sealed class FileOptionsSymbolLayout
    {
        internal static readonly FileOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class FileQueueSymbolLayout
    {
        protected internal static readonly FileQueueSymbolLayout reasonDisposed;
    }
    internal sealed class FileResolverSymbolLayout
    {
        internal static readonly FileResolverSymbolLayout reasonDisposed;
    }
    internal sealed class FileSerializerSymbolLayout
    {
        internal static readonly FileSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class FileServiceSymbolLayout
    {
        protected internal static readonly FileServiceSymbolLayout reasonDisposed;
    }
    internal sealed class FileSiteSymbolLayout
    {
        protected internal static readonly FileSiteSymbolLayout reasonDisposed;
    }
    internal sealed class FileStreamSymbolLayout
    {
        protected internal static readonly FileStreamSymbolLayout reasonDisposed;
    }
    internal sealed class FileSymbolLayout
    {
        protected internal static readonly FileSymbolLayout reasonDisposed;
    }
    internal sealed class FileTableSymbolLayout
    {
        protected internal static readonly FileTableSymbolLayout reasonDisposed;
    }
    internal sealed class FormFactorySymbolLayout
    {
        internal static readonly FormFactorySymbolLayout reasonDisposed;
    }
    internal sealed class FormHelperSymbolLayout
    {
        protected internal static readonly FormHelperSymbolLayout reasonDisposed;
    }
    internal sealed class FormInvokerSymbolLayout
    {
        internal static readonly FormInvokerSymbolLayout reasonDisposed;
    }
    internal sealed class FormOptionsSymbolLayout
    {
        protected internal static readonly FormOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class FormProviderSymbolLayout
    {
        internal static readonly FormProviderSymbolLayout reasonDisposed;
        /// <summary>
        /// Second readonly field of the class's own type. Like reasonDisposed, it has no
        /// initializer, so both fields stay null.
        /// </summary>
        protected internal static readonly FormProviderSymbolLayout logInstance;
        /// <summary>
        /// Sets the form's Name, the identifier Windows Forms uses to find a control, not the
        /// caption shown in the title bar.
        /// </summary>
        internal static void AddView(Forms.Form e, string f) => e.Name = f;
        /// <summary>
        /// Sets the Name of an ElementHost, the Windows Forms control that hosts WPF content, with
        /// the same string handling as AddView above.
        /// </summary>
        internal static void ShowIcon(ElementHost e, string f) => e.Name = f;
    }
    internal sealed class FormQueueSymbolLayout
    {
        internal static readonly FormQueueSymbolLayout reasonDisposed;
    }
    internal sealed class FormResolverSymbolLayout
    {
        internal static readonly FormResolverSymbolLayout reasonDisposed;
        /// <summary>
        /// Turns a runtime type handle into its Type object. A default, empty handle yields null
        /// rather than throwing.
        /// </summary>
        internal static Type AddView(RuntimeTypeHandle e) => Type.GetTypeFromHandle(e);
    }
    internal sealed class FormScopeSymbolLayout
    {
        protected internal static readonly FormScopeSymbolLayout reasonDisposed;
    }
    internal sealed class FormServiceSymbolLayout
    {
        protected internal static readonly FormServiceSymbolLayout reasonDisposed;
    }
    internal sealed class FormSetSymbolLayout
    {
        protected internal static readonly FormSetSymbolLayout reasonDisposed;
    }
    internal sealed class FormSiteSymbolLayout
    {
        protected internal static readonly FormSiteSymbolLayout reasonDisposed;
    }
    internal sealed class FormStackSymbolLayout
    {
        protected internal static readonly FormStackSymbolLayout reasonDisposed;
    }
    internal sealed class FormTableSymbolLayout
    {
        protected internal static readonly FormTableSymbolLayout reasonDisposed;
    }
    internal sealed class FormTokenSymbolLayout
    {
        protected internal static readonly FormTokenSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionCollectionSymbolLayout
    {
        protected internal static readonly FunctionCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionContextSymbolLayout
    {
        internal static readonly FunctionContextSymbolLayout reasonDisposed;
        /// <summary>
        /// Passes the handle and the caller's RECT by ref to Win32Api.GetWindowRect, so the
        /// caller's own RECT receives whatever that call writes. Check the bool result before
        /// trusting the fields, then read Height through IconStreamSymbolLayout.AddView.
        /// </summary>
        internal static bool AddView(IntPtr e, ref Win32Api.RECT f) => Win32Api.GetWindowRect(e, ref f);
    }
    internal sealed class FunctionConverterSymbolLayout
    {
        protected internal static readonly FunctionConverterSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionDictionarySymbolLayout
    {
        protected internal static readonly FunctionDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class FunctionEditorSymbolLayout
    {
        protected internal static readonly FunctionEditorSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionHelperSymbolLayout
    {
        protected internal static readonly FunctionHelperSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionLayoutSymbolLayout
    {
        /// <summary>
        /// Writable static holding one Redemption attachment. Any assignment is visible to all
        /// readers, and the field is null until set.
        /// </summary>
        internal static Interop.Redemption.RDOAttachment reasonDisposed;
    }
    internal sealed class FunctionLoaderSymbolLayout
    {
        protected internal static readonly FunctionLoaderSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionOptionsSymbolLayout
    {
        protected internal static readonly FunctionOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionResolverSymbolLayout
    {
        internal static readonly FunctionResolverSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionSettingsSymbolLayout
    {
        protected internal static readonly FunctionSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionSiteSymbolLayout
    {
        protected internal static readonly FunctionSiteSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionStackSymbolLayout
    {
        protected internal static readonly FunctionStackSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionStreamSymbolLayout
    {
        internal static readonly FunctionStreamSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionTableSymbolLayout
    {
        protected internal static readonly FunctionTableSymbolLayout reasonDisposed;
    }
    internal sealed class FunctionTokenSymbolLayout
    {
        protected internal static readonly FunctionTokenSymbolLayout reasonDisposed;
        /// <summary>
        /// Setting Handled to true tells the WPF dispatcher the exception was dealt with, so the
        /// application keeps running. Leaving it false lets the exception continue as unhandled,
        /// which ends the application.
        /// </summary>
        internal static void AddView(System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e, bool f) => e.Handled = f;
    }
    internal sealed class FunctionTreeSymbolLayout
    {
        internal static readonly FunctionTreeSymbolLayout reasonDisposed;
    }
    internal sealed class GroupAttributeSymbolLayout
    {
        protected internal static readonly GroupAttributeSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads Current from a string enumerator. Before the first MoveNext, or after MoveNext has
        /// returned false, the value is undefined for generic enumerators. Call this only after
        /// MoveNext returned true.
        /// </summary>
        internal static string AddView(IEnumerator<string> e) => e.Current;
    }
    internal sealed class GroupCollectionSymbolLayout
    {
        protected internal static readonly GroupCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class GroupDesignerSymbolLayout
    {
        protected internal static readonly GroupDesignerSymbolLayout reasonDisposed;
    }
    internal sealed class GroupDictionarySymbolLayout
    {
        protected internal static readonly GroupDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class GroupFactorySymbolLayout
    {
        internal static readonly GroupFactorySymbolLayout reasonDisposed;
    }
    internal sealed class GroupHelperSymbolLayout
    {
        protected internal static readonly GroupHelperSymbolLayout reasonDisposed;
    }
    internal sealed class GroupInfoSymbolLayout
    {
        internal static readonly GroupInfoSymbolLayout reasonDisposed;
    }
    internal sealed class GroupManagerSymbolLayout
    {
        internal static readonly GroupManagerSymbolLayout reasonDisposed;
    }
    internal sealed class GroupOptionsSymbolLayout
    {
        protected internal static readonly GroupOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class GroupQueueSymbolLayout
    {
        protected internal static readonly GroupQueueSymbolLayout reasonDisposed;
    }
    internal sealed class GroupSerializerSymbolLayout
    {
        protected internal static readonly GroupSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class GroupSettingsSymbolLayout
    {
        protected internal static readonly GroupSettingsSymbolLayout reasonDisposed;
        /// <summary>
        /// Calls LoadAssistant on the given data service. MemorySymbolLayout.AddView returns the
        /// shared OutlookDataService.Instance, which callers can pass here.
        /// </summary>
        internal static void AddView(OutlookDataService e) => e.LoadAssistant();
    }
    internal sealed class GroupSiteSymbolLayout
    {
        internal static readonly GroupSiteSymbolLayout reasonDisposed;
        /// <summary>
        /// Unsubscribes a Load handler. Removing a delegate that was never added does nothing. If
        /// the same delegate was added twice, only its last occurrence is removed, so one call
        /// leaves one subscription in place.
        /// </summary>
        internal static void AddView(Forms.Form e, EventHandler f) => e.Load -= f;
    }
    internal sealed class IconEditorSymbolLayout
    {
        internal static readonly IconEditorSymbolLayout reasonDisposed;
    }
    internal sealed class IconFactorySymbolLayout
    {
        protected internal static readonly IconFactorySymbolLayout reasonDisposed;
    }
    internal sealed class IconHelperSymbolLayout
    {
        protected internal static readonly IconHelperSymbolLayout reasonDisposed;
    }
    internal sealed class IconInfoSymbolLayout
    {
        internal static readonly IconInfoSymbolLayout reasonDisposed;
        /// <summary>
        /// Asks Utility whether compact mode is on. There are no arguments, so the answer depends
        /// only on Utility's own state at the moment of the call.
        /// </summary>
        internal static bool AddView() => Utility.IsCompactModeEnabled();
    }
    internal sealed class IconLayoutSymbolLayout
    {
        protected internal static readonly IconLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class IconListSymbolLayout
    {
        protected internal static readonly IconListSymbolLayout reasonDisposed;
    }
    internal sealed class IconProviderSymbolLayout
    {
        protected internal static readonly IconProviderSymbolLayout reasonDisposed;
    }
    internal sealed class IconQueueSymbolLayout
    {
        internal static readonly IconQueueSymbolLayout reasonDisposed;
    }
    internal sealed class IconSerializerSymbolLayout
    {
        protected internal static readonly IconSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class IconServiceSymbolLayout
    {
        protected internal static readonly IconServiceSymbolLayout reasonDisposed;
    }
    internal sealed class IconSetSymbolLayout
    {
        protected internal static readonly IconSetSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads the mail item's GetInspector property, returning the Outlook Inspector object for
        /// that item.
        /// </summary>
        internal static Ol.Inspector AddView(Ol._MailItem e) => e.GetInspector;
    }
    internal sealed class IconSiteSymbolLayout
    {
        protected internal static readonly IconSiteSymbolLayout reasonDisposed;
    }
    internal sealed class IconStreamSymbolLayout
    {
        internal static readonly IconStreamSymbolLayout reasonDisposed;
        /// <summary>
        /// The RECT arrives by value, so reading Height works on a copy and cannot alter the
        /// caller's struct.
        /// </summary>
        internal static int AddView(Win32Api.RECT e) => e.Height;
    }
    internal sealed class IconSymbolLayout
    {
        internal static readonly IconSymbolLayout reasonDisposed;
    }
    internal sealed class IconTableSymbolLayout
    {
        protected internal static readonly IconTableSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the record's To pairs. Together with DriveResolverSymbolLayout (Cc) and
        /// DriveDictionarySymbolLayout (sender), it covers the address fields read from
        /// OutlookMailRecord here.
        /// </summary>
        internal static List<KeyValuePair<string, string>> AddView(OutlookMailRecord e) => e.ToAddresses;
    }
    internal sealed class IconTypeSymbolLayout
    {
        protected internal static readonly IconTypeSymbolLayout reasonDisposed;
    }
    internal sealed class ImageContextSymbolLayout
    {
        protected internal static readonly ImageContextSymbolLayout reasonDisposed;
    }
    internal sealed class ImageDesignerSymbolLayout
    {
        protected internal static readonly ImageDesignerSymbolLayout reasonDisposed;
    }
    internal sealed class ImageDictionarySymbolLayout
    {
        protected internal static readonly ImageDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class ImageEditorSymbolLayout
    {
        /// <summary>
        /// Writable static list of contacts shared by every reader. It is null until assigned, and
        /// adding to it from several threads needs outside locking because List&lt;T&gt; is not
        /// synchronized.
        /// </summary>
        internal static List<TalvaFen.Data.Objects.Objects.OutlookContact> reasonDisposed;
    }
    internal sealed class ImageFactorySymbolLayout
    {
        protected internal static readonly ImageFactorySymbolLayout reasonDisposed;
    }
    internal sealed class ImageHelperSymbolLayout
    {
        protected internal static readonly ImageHelperSymbolLayout reasonDisposed;
    }
    internal sealed class ImageInfoSymbolLayout
    {
        protected internal static readonly ImageInfoSymbolLayout reasonDisposed;
        /// <summary>
        /// Asks the live view controller to show related items, passing the two strings in the
        /// order f then g. Swapping them changes what the controller receives.
        /// </summary>
        internal static void AddView(LiveViewController e, string f, string g) => e.ShowRelatedItems(f, g);
    }
    internal sealed class ImageListSymbolLayout
    {
        protected internal static readonly ImageListSymbolLayout reasonDisposed;
    }
    internal sealed class ImageManagerSymbolLayout
    {
        protected internal static readonly ImageManagerSymbolLayout reasonDisposed;
    }
    internal sealed class ImageOptionsSymbolLayout
    {
        protected internal static readonly ImageOptionsSymbolLayout reasonDisposed;
    }
    internal sealed class ImageQueueSymbolLayout
    {
        protected internal static readonly ImageQueueSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads EntryID, the identifier Redemption and MAPI use to locate the folder within its
        /// store.
        /// </summary>
        internal static string AddView(RDOFolder e) => e.EntryID;
    }
    internal sealed class ImageServiceSymbolLayout
    {
        protected internal static readonly ImageServiceSymbolLayout reasonDisposed;
    }
    internal sealed class ImageSetSymbolLayout
    {
        protected internal static readonly ImageSetSymbolLayout reasonDisposed;
    }
    internal sealed class ImageTableSymbolLayout
    {
        internal static readonly ImageTableSymbolLayout reasonDisposed;
    }
    internal sealed class ImageTokenSymbolLayout
    {
        internal static readonly ImageTokenSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the shared default cursor, the same object on every call. Comparing it by
        /// reference with a control's Cursor, as read by MemoryConverterSymbolLayout.AddView,
        /// therefore works.
        /// </summary>
        internal static Forms.Cursor AddView() => Forms.Cursors.Default;
    }
    internal sealed class LineCollectionSymbolLayout
    {
        protected internal static readonly LineCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class LineContextSymbolLayout
    {
        protected internal static readonly LineContextSymbolLayout reasonDisposed;
        /// <summary>
        /// Waits up to f for the thread to finish. Returns true if it ended in time and false on
        /// timeout. TimeSpan.Zero only tests whether it has already ended. A negative span other
        /// than -1 ms throws ArgumentOutOfRangeException.
        /// </summary>
        internal static bool AddView(Thread e, TimeSpan f) => e.Join(f);
    }
    internal sealed class LineConverterSymbolLayout
    {
        internal static readonly LineConverterSymbolLayout reasonDisposed;
        /// <summary>
        /// Builds a C# runtime binder that invokes member f. e carries the flags and g the type
        /// arguments (null when there are none). h is the context type used for access checks, and
        /// i holds one argument info per operand, receiver first. FileListSymbolLayout.AddView
        /// turns such a binder into a call site.
        /// </summary>
        internal static CallSiteBinder AddView(CSharpBinderFlags e, string f, IEnumerable<Type> g, Type h, IEnumerable<CSharpArgumentInfo> i) => Binder.InvokeMember(e, f, g, h, i);
    }
    internal sealed class LineDictionarySymbolLayout
    {
        protected internal static readonly LineDictionarySymbolLayout reasonDisposed;
        /// <summary>
        /// Works like EmulatorDesignerSymbolLayout.AddView, except the site's delegate returns
        /// Ol._AppointmentItem. The dynamic result is converted to the appointment interface inside
        /// the call, so the caller needs no cast.
        /// </summary>
        internal static Ol._AppointmentItem AddView(Func<CallSite, object, Ol._AppointmentItem> e, CallSite<Func<CallSite, object, Ol._AppointmentItem>> f, object g) => e(f, g);
    }
    internal sealed class LineEventArgsSymbolLayout
    {
        protected internal static readonly LineEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class LineFactorySymbolLayout
    {
        protected internal static readonly LineFactorySymbolLayout reasonDisposed;
    }
    internal sealed class LineInfoSymbolLayout
    {
        protected internal static readonly LineInfoSymbolLayout reasonDisposed;
    }
    internal sealed class LineLayoutSymbolLayout
    {
        internal static readonly LineLayoutSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns whether Win32Api reports the window behind e as visible. The handle is forwarded
        /// without any check.
        /// </summary>
        internal static bool AddView(IntPtr e) => Win32Api.IsWindowVisible(e);
    }
    internal sealed class LineListSymbolLayout
    {
        protected internal static readonly LineListSymbolLayout reasonDisposed;
    }
    internal sealed class LineLoaderSymbolLayout
    {
        protected internal static readonly LineLoaderSymbolLayout reasonDisposed;
    }
    internal sealed class LineManagerSymbolLayout
    {
        protected internal static readonly LineManagerSymbolLayout reasonDisposed;
    }
    internal sealed class LineProviderSymbolLayout
    {
        internal static readonly LineProviderSymbolLayout reasonDisposed;
    }
    internal sealed class LineQueueSymbolLayout
    {
        internal static readonly LineQueueSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads the cancellation flag. The ref avoids copying the token but never modifies it. A
        /// default token can never be cancelled, so this always returns false for it.
        /// </summary>
        internal static bool AddView(ref CancellationToken e) => e.IsCancellationRequested;
    }
    internal sealed class LineScopeSymbolLayout
    {
        protected internal static readonly LineScopeSymbolLayout reasonDisposed;
    }
    internal sealed class LineSerializerSymbolLayout
    {
        protected internal static readonly LineSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class LineServiceSymbolLayout
    {
        protected internal static readonly LineServiceSymbolLayout reasonDisposed;
    }
    internal sealed class LineSettingsSymbolLayout
    {
        protected internal static readonly LineSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class LineStackSymbolLayout
    {
        protected internal static readonly LineStackSymbolLayout reasonDisposed;
    }
    internal sealed class LineSymbolLayout
    {
        protected internal static readonly LineSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the explorer's current selection; EditorInfoSymbolLayout.AddView reads its
        /// Count.
        /// </summary>
        internal static Ol.Selection AddView(Ol.Explorer e) => e.Selection;
    }
    internal sealed class LineTableSymbolLayout
    {
        protected internal static readonly LineTableSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryAttributeSymbolLayout
    {
        protected internal static readonly MemoryAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryCollectionSymbolLayout
    {
        protected internal static readonly MemoryCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryContextSymbolLayout
    {
        internal static readonly MemoryContextSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryConverterSymbolLayout
    {
        protected internal static readonly MemoryConverterSymbolLayout reasonDisposed;
        /// <summary>
        /// Reads the control's Cursor. If none is set on the control itself, Windows Forms returns
        /// its parent's cursor.
        /// </summary>
        internal static Forms.Cursor AddView(Forms.Control e) => e.Cursor;
    }
    internal sealed class MemoryDictionarySymbolLayout
    {
        protected internal static readonly MemoryDictionarySymbolLayout reasonDisposed;
        /// <summary>
        /// Opens the item's window. Passing true makes it modal, so the call blocks until the user
        /// closes it. Passing false returns at once.
        /// </summary>
        internal static void AddView(Ol._MailItem e, bool f) => e.Display(f);
    }
    internal sealed class MemoryInfoSymbolLayout
    {
        internal static readonly MemoryInfoSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryInvokerSymbolLayout
    {
        protected internal static readonly MemoryInvokerSymbolLayout reasonDisposed;
        /// <summary>
        /// Looks up an item by entry ID f within the store whose ID is g. The result is typed
        /// object because it may be mail, an appointment or another kind, so callers cast it or
        /// pass it through a dynamic call site.
        /// </summary>
        internal static object AddView(Ol.NameSpace e, string f, string g) => e.GetItemFromID(f, g);
    }
    internal sealed class MemoryLayoutSymbolLayout
    {
        protected internal static readonly MemoryLayoutSymbolLayout reasonDisposed;
        /// <summary>
        /// Forwards two ints, a format string and an argument array to LogPerformance in exactly
        /// this order. Swapping the ints would change what the logger records.
        /// </summary>
        internal static void AddView(LoggingHelper e, int f, int g, string h, object[] i) => e.LogPerformance(f, g, h, i);
    }
    internal sealed class MemoryListSymbolLayout
    {
        protected internal static readonly MemoryListSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryQueueSymbolLayout
    {
        protected internal static readonly MemoryQueueSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryResolverSymbolLayout
    {
        internal static readonly MemoryResolverSymbolLayout reasonDisposed;
    }
    internal sealed class MemorySerializerSymbolLayout
    {
        internal static readonly MemorySerializerSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the managed ID of the thread that calls it, so the value depends on the caller's
        /// thread. It is not the operating-system thread ID.
        /// </summary>
        internal static int AddView() => Thread.CurrentThread.ManagedThreadId;
    }
    internal sealed class MemoryServiceSymbolLayout
    {
        internal static readonly MemoryServiceSymbolLayout reasonDisposed;
        /// <summary>
        /// Sets whether the form shows its icon in the title bar, a boolean form setting like the
        /// MinimizeBox setter in DomainConverterSymbolLayout.
        /// </summary>
        internal static void AddView(Forms.Form e, bool f) => e.ShowIcon = f;
    }
    internal sealed class MemorySettingsSymbolLayout
    {
        protected internal static readonly MemorySettingsSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryStackSymbolLayout
    {
        protected internal static readonly MemoryStackSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryStreamSymbolLayout
    {
        protected internal static readonly MemoryStreamSymbolLayout reasonDisposed;
    }
    internal sealed class MemorySymbolLayout
    {
        internal static readonly MemorySymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the shared data service instance that GroupSettingsSymbolLayout.AddView can
        /// take.
        /// </summary>
        internal static OutlookDataService AddView() => OutlookDataService.Instance;
    }
    internal sealed class MemoryTokenSymbolLayout
    {
        internal static readonly MemoryTokenSymbolLayout reasonDisposed;
    }
    internal sealed class MemoryTypeSymbolLayout
    {
        protected internal static readonly MemoryTypeSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the controller's MainView as a WPF UIElement. That is the type an ElementHost
        /// takes as its Child, which MenuItemSymbolLayout.AddView reads back.
        /// </summary>
        internal static System.Windows.UIElement AddView(LiveViewController e) => e.MainView;
    }
    internal sealed class MenuContextSymbolLayout
    {
        internal static readonly MenuContextSymbolLayout reasonDisposed;
    }
    internal sealed class MenuEditorSymbolLayout
    {
        internal static readonly MenuEditorSymbolLayout reasonDisposed;
    }
    internal sealed class MenuEventArgsSymbolLayout
    {
        protected internal static readonly MenuEventArgsSymbolLayout reasonDisposed;
    }
    internal sealed class MenuFactorySymbolLayout
    {
        protected internal static readonly MenuFactorySymbolLayout reasonDisposed;
    }
    internal sealed class MenuInfoSymbolLayout
    {
        internal static readonly MenuInfoSymbolLayout reasonDisposed;
    }
    internal sealed class MenuInvokerSymbolLayout
    {
        internal static readonly MenuInvokerSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemAttributeSymbolLayout
    {
        protected internal static readonly MenuItemAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemCollectionSymbolLayout
    {
        internal static readonly MenuItemCollectionSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemContextSymbolLayout
    {
        protected internal static readonly MenuItemContextSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemConverterSymbolLayout
    {
        protected internal static readonly MenuItemConverterSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemDesignerSymbolLayout
    {
        protected internal static readonly MenuItemDesignerSymbolLayout reasonDisposed;
        /// <summary>
        /// Same forwarding as EditorSerializerSymbolLayout.AddView, but at warn level through
        /// WarnFormat.
        /// </summary>
        internal static void AddView(LoggingHelper e, string f, object[] g) => e.WarnFormat(f, g);
    }
    internal sealed class MenuItemDictionarySymbolLayout
    {
        internal static readonly MenuItemDictionarySymbolLayout reasonDisposed;
        /// <summary>
        /// Assigns the form's border style. FormBorderStyle.None, for example, removes both the
        /// border and the title bar.
        /// </summary>
        internal static void AddView(Forms.Form e, Forms.FormBorderStyle f) => e.FormBorderStyle = f;
    }
    internal sealed class MenuItemEditorSymbolLayout
    {
        protected internal static readonly MenuItemEditorSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemEventArgsSymbolLayout
    {
        internal static readonly MenuItemEventArgsSymbolLayout reasonDisposed;
        /// <summary>
        /// File.Exists returns false instead of throwing for null, empty or malformed paths, for
        /// directories, and for files the caller may not read. A true result can already be
        /// outdated when it returns.
        /// </summary>
        internal static bool AddView(string e) => System.IO.File.Exists(e);
    }
    internal sealed class MenuItemInvokerSymbolLayout
    {
        protected internal static readonly MenuItemInvokerSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemLayoutSymbolLayout
    {
        internal static readonly MenuItemLayoutSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemLoaderSymbolLayout
    {
        protected internal static readonly MenuItemLoaderSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemManagerSymbolLayout
    {
        protected internal static readonly MenuItemManagerSymbolLayout reasonDisposed;
        /// <summary>
        /// Calls GetChild on an inspector pane, the same type as the writable static in
        /// DriveCollectionSymbolLayout.
        /// </summary>
        internal static System.Windows.UIElement AddView(TalvaFenInspectorPane e) => e.GetChild();
    }
    internal sealed class MenuItemScopeSymbolLayout
    {
        protected internal static readonly MenuItemScopeSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemServiceSymbolLayout
    {
        protected internal static readonly MenuItemServiceSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the dictionary's struct enumerator. Keep it in one variable and advance that
        /// same variable, because copying the struct copies its position.
        /// </summary>
        internal static Dictionary<string, int>.Enumerator AddView(Dictionary<string, int> e) => e.GetEnumerator();
    }
    internal sealed class MenuItemSiteSymbolLayout
    {
        protected internal static readonly MenuItemSiteSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemStackSymbolLayout
    {
        protected internal static readonly MenuItemStackSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemSymbolLayout
    {
        protected internal static readonly MenuItemSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the WPF element hosted by the ElementHost, or null if nothing has been assigned
        /// as its Child.
        /// </summary>
        internal static System.Windows.UIElement AddView(ElementHost e) => e.Child;
    }
    internal sealed class MenuItemTokenSymbolLayout
    {
        protected internal static readonly MenuItemTokenSymbolLayout reasonDisposed;
    }
    internal sealed class MenuItemTreeSymbolLayout
    {
        internal static readonly MenuItemTreeSymbolLayout reasonDisposed;
        /// <summary>
        /// Subtracts f from e: 10:00:05 minus 10:00:00 gives 00:00:05, and the result is negative
        /// when f is later. The ref leaves e unchanged because Subtract returns a new value. Only
        /// ticks are compared, so mixing local and UTC values skews the span.
        /// </summary>
        internal static TimeSpan AddView(ref DateTime e, DateTime f) => e.Subtract(f);
    }
    internal sealed class MenuLoaderSymbolLayout
    {
        protected internal static readonly MenuLoaderSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns the transport payload's RawData byte array as the property provides it.
        /// </summary>
        internal static byte[] AddView(TransportData e) => e.RawData;
    }
    internal sealed class MenuManagerSymbolLayout
    {
        protected internal static readonly MenuManagerSymbolLayout reasonDisposed;
    }
    internal sealed class MenuOptionsSymbolLayout
    {
        internal static readonly MenuOptionsSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns local wall-clock time. Two readings fed to MenuItemTreeSymbolLayout.AddView give
        /// an elapsed span, which can jump if the clock or daylight-saving offset changes in
        /// between.
        /// </summary>
        internal static DateTime AddView() => DateTime.Now;
    }
    internal sealed class MenuProviderSymbolLayout
    {
        protected internal static readonly MenuProviderSymbolLayout reasonDisposed;
    }
    internal sealed class MenuQueueSymbolLayout
    {
        protected internal static readonly MenuQueueSymbolLayout reasonDisposed;
    }
    internal sealed class MenuResolverSymbolLayout
    {
        internal static readonly MenuResolverSymbolLayout reasonDisposed;
    }
    internal sealed class MenuSerializerSymbolLayout
    {
        protected internal static readonly MenuSerializerSymbolLayout reasonDisposed;
    }
    internal sealed class MenuServiceSymbolLayout
    {
        protected internal static readonly MenuServiceSymbolLayout reasonDisposed;
    }
    internal sealed class MenuSetSymbolLayout
    {
        internal static readonly MenuSetSymbolLayout reasonDisposed;
    }
    internal sealed class MenuSettingsSymbolLayout
    {
        protected internal static readonly MenuSettingsSymbolLayout reasonDisposed;
    }
    internal sealed class MenuSiteSymbolLayout
    {
        protected internal static readonly MenuSiteSymbolLayout reasonDisposed;
    }
    internal sealed class MenuStackSymbolLayout
    {
        protected internal static readonly MenuStackSymbolLayout reasonDisposed;
    }
    internal sealed class MenuStreamSymbolLayout
    {
        internal static readonly MenuStreamSymbolLayout reasonDisposed;
    }
    internal sealed class MethodAttributeSymbolLayout
    {
        internal static readonly MethodAttributeSymbolLayout reasonDisposed;
    }
    internal sealed class MethodContextSymbolLayout
    {
        internal static readonly MethodContextSymbolLayout reasonDisposed;
        /// <summary>
        /// Returns Transport.Instance; every call reads the static property afresh.
        /// </summary>
        internal static Transport AddView() => Transport.Instance;
    }
    internal sealed class MethodConverterSymbolLayout
    {
        protected internal static readonly MethodConverterSymbolLayout reasonDisposed;
    }
    internal sealed class MethodDesignerSymbolLayout
    {
        protected internal static readonly MethodDesignerSymbolLayout reasonDisposed;
    }
    internal sealed class MethodDictionarySymbolLayout
    {
        internal static readonly MethodDictionarySymbolLayout reasonDisposed;
    }
    internal sealed class MethodEditorSymbolLayout
    {
        protected internal static readonly MethodEditorSymbolLayout reasonDisposed;
    }
    internal sealed class MethodEventArgsSymbolLayout
    {
        /// <summary>
        /// Last holder in the run. It follows the same pattern: a readonly self-typed field with no
        /// initializer, so the field is always null.
        /// </summary>
        protected internal static readonly MethodEventArgsSymbolLayout reasonDisposed;
    }
}
