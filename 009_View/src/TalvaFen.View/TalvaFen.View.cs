/*
 * Runs a set of parameterless callbacks on each tick of a WPF dispatcher timer, turns a delimited
 * string into a name/value collection, and supplies many one-line static helpers.
 * ToolbarProviderOptionsSite owns one DispatcherTimer and keeps its callback chain in one delegate
 * field that add and remove update without locks. Its tick-shaped handler hands the timer to a
 * helper first and only then passes the chain on. RegistryScopeOptionsSite is a single shared
 * instance whose parser runs every key and value through a string helper before handing them to
 * AspectStackOptionsSite.AddView. The other classes cast objects to WPF, reflection, JSON or
 * application types, allocate typed arrays, read array lengths as nuint, return type handles, or
 * hold a single static field.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

using TalvaFen.Data;
using TalvaFen.Data.Objects;
#pragma warning disable

namespace TalvaFen.View
{
    /// <summary>
    /// Holds one timer and one callback chain. Code outside the class reaches the chain only
    /// through add_AddView and remove_AddView, and the timer only through the three
    /// AddView/ShowIcon methods.
    /// </summary>
    internal sealed class ToolbarProviderOptionsSite
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every method below passes this
        /// same timer instance on.
        /// </summary>
        private readonly System.Windows.Threading.DispatcherTimer timer;
        /// <summary>
        /// The callback shape kept in tickHandlers takes no arguments and returns nothing, so
        /// several targets can share one multicast delegate.
        /// </summary>
        public delegate void AssistantOptionsSite();
        /// <summary>
        /// interval is not stored on this object; it is handed only to
        /// DriveProviderOptionsSite.AddView together with the timer.
        /// </summary>
        public ToolbarProviderOptionsSite(TimeSpan interval)
        {
            // A DispatcherTimer built without a dispatcher argument binds to the dispatcher of the
            // thread running this constructor, so the object has to be created on the thread whose
            // dispatcher is meant to serve it.
            this.timer = new System.Windows.Threading.DispatcherTimer();
            // The EventHandler wraps this instance's AddView(object, EventArgs), the member with
            // the (sender, args) signature that a timer tick uses. It reaches
            // RegistrySettingsOptionsSite.AddView before the interval is passed on.
            RegistrySettingsOptionsSite.AddView(this.timer, new EventHandler(this.AddView));
            DriveProviderOptionsSite.AddView(this.timer, interval);
        }
        /// <summary>
        /// Null until the first add_AddView call. The chain is never changed in place: each add or
        /// remove builds a new delegate and swaps it in whole.
        /// </summary>
        private AssistantOptionsSite tickHandlers;
        /// <summary>
        /// Adds handler without a lock. Each pass takes a snapshot of the field and builds a new
        /// chain with ConnectionStackOptionsSite.AddView. CompareExchange stores that chain only if
        /// the field still holds the snapshot. Example: two threads add A and B to an empty chain
        /// at once; one swap wins, the other thread gets A back, rebuilds the chain as A plus B,
        /// and succeeds on its second pass, so neither handler is lost.
        /// </summary>
        public void add_AddView(AssistantOptionsSite handler)
        {
            AssistantOptionsSite current = this.tickHandlers;
            AssistantOptionsSite previous;
            do
            {
                previous = current;
                // The combined result is cast back to the field's delegate type so that the typed
                // CompareExchange can store it.
                AssistantOptionsSite combined = (AssistantOptionsSite)ConnectionStackOptionsSite.AddView(previous, handler);
                // CompareExchange returns whatever the field held before the call. When that
                // equals previous the swap took effect; otherwise the loop retries with the newer
                // chain.
                current = System.Threading.Interlocked.CompareExchange<AssistantOptionsSite>(ref this.tickHandlers, combined, previous);
            } while ((System.Object)current != (System.Object)previous);
        }
        /// <summary>
        /// Mirrors add_AddView. It builds the chain without handler through
        /// XmlFileSiteOptionsSite.AddView and repeats the compare-exchange until no other thread
        /// has changed the field between snapshot and swap.
        /// </summary>
        public void remove_AddView(AssistantOptionsSite handler)
        {
            AssistantOptionsSite current = this.tickHandlers;
            AssistantOptionsSite previous;
            do
            {
                previous = current;
                AssistantOptionsSite remaining = (AssistantOptionsSite)XmlFileSiteOptionsSite.AddView(previous, handler);
                current = System.Threading.Interlocked.CompareExchange<AssistantOptionsSite>(ref this.tickHandlers, remaining, previous);
            } while ((System.Object)current != (System.Object)previous);
        }
        /// <summary>
        /// This is the handler given to RegistrySettingsOptionsSite in the constructor. It passes
        /// the timer to MemoryResolverOptionsSite.AddView first and only afterwards hands the whole
        /// chain to ToolbarConverterOptionsSite.AddView, so the timer step has already run before
        /// any callback does.
        /// </summary>
        public void AddView(System.Object sender, EventArgs args)
        {
            MemoryResolverOptionsSite.AddView(this.timer);
            // The field is null while no callback is registered. This check keeps a null chain
            // away from ToolbarConverterOptionsSite.AddView, so in that case only the timer step
            // runs.
            if (this.tickHandlers != null)
            {
                ToolbarConverterOptionsSite.AddView(this.tickHandlers);
            }
        }
        /// <summary>
        /// Runs the same timer step as the tick handler but never touches the callback chain.
        /// </summary>
        public void AddView()
        {
            MemoryResolverOptionsSite.AddView(this.timer);
        }
        /// <summary>
        /// Runs the same first step as AddView() and then passes the timer to
        /// StubManagerOptionsSite.AddView, in that order.
        /// </summary>
        public void ShowIcon()
        {
            MemoryResolverOptionsSite.AddView(this.timer);
            StubManagerOptionsSite.AddView(this.timer);
        }
    }
    /// <summary>
    /// A single shared object reached through get_AddView. Its AddView parses delimited text into a
    /// NameValueCollection, and each of its three one-string methods forwards to a different
    /// helper.
    /// </summary>
    internal sealed class RegistryScopeOptionsSite
    {
        /// <summary>
        /// Private, so code outside this class cannot create a second instance; only the static
        /// initializer below calls it.
        /// </summary>
        private RegistryScopeOptionsSite()
        {
        }
        /// <summary>
        /// Built once when the type initializes. Because it is readonly, get_AddView hands out the
        /// same object for the rest of the run.
        /// </summary>
        static private readonly RegistryScopeOptionsSite instance = new RegistryScopeOptionsSite();
        static public RegistryScopeOptionsSite get_AddView()
        {
            return RegistryScopeOptionsSite.instance;
        }
        /// <summary>
        /// Splits text twice: first into pairs, then each pair into parts. For each pair it passes
        /// the collection and two parts, each run through ot, to AspectStackOptionsSite.AddView.
        /// The collection comes from MenuInvokerOptionsSite.AddView and is returned after the loop.
        /// If the first split yields no pieces, the loop body never runs and the collection comes
        /// back as it was created.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection AddView(String text)
        {
            System.Collections.Specialized.NameValueCollection result = MenuInvokerOptionsSite.AddView();
            String source = text;
            // The length of this separator array and the one slot filled on the next line both
            // come from AspectLoaderOptionsSite.AddView lookups. The split characters are
            // therefore looked up when the method runs and do not appear in this method.
            Char[] pairSeparators = ComponentCollectionOptionsSite.AddView(AspectLoaderOptionsSite.AddView(4644));
            pairSeparators[AspectLoaderOptionsSite.AddView(4648)] = (Char)AspectLoaderOptionsSite.AddView(4652);
            // The loop walks pairs. Its length is read through StreamInvokerOptionsSite.AddView as
            // nuint and cast back to Int32 for the comparison on every pass.
            String[] pairs = QueueServiceOptionsSite.AddView(source, pairSeparators);
            // The start index and the step added at the end of each pass both come from lookups.
            // The loop stops once index reaches or passes the pair count.
            Int32 index = AspectLoaderOptionsSite.AddView(4656);
            while (index < (Int32)StreamInvokerOptionsSite.AddView(pairs))
            {
                String pair = pairs[index];
                // A fresh separator array is built for every pair rather than reused, and its slot
                // is filled by lookup just as for the pair split.
                Char[] keyValueSeparators = ComponentCollectionOptionsSite.AddView(AspectLoaderOptionsSite.AddView(4660));
                keyValueSeparators[AspectLoaderOptionsSite.AddView(4664)] = (Char)AspectLoaderOptionsSite.AddView(4668);
                String[] parts = QueueServiceOptionsSite.AddView(pair, keyValueSeparators);
                // parts is read at two positions taken from lookups. A pair that splits into fewer
                // pieces than the larger position needs throws IndexOutOfRangeException, which
                // ends the whole parse with nothing returned.
                AspectStackOptionsSite.AddView(result, this.ot(parts[AspectLoaderOptionsSite.AddView(4672)]), this.ot(parts[AspectLoaderOptionsSite.AddView(4676)]));
                index += AspectLoaderOptionsSite.AddView(4680);
            }
            return result;
        }
        /// <summary>
        /// Applies BuilderTableOptionsSite.AddView to one piece of text. The parser sends every key
        /// and every value through here before storing it.
        /// </summary>
        public String ot(String text)
        {
            return BuilderTableOptionsSite.AddView(text);
        }
        /// <summary>
        /// Returns whatever AddinTokenOptionsSite.AddView gives for text, with no further change.
        /// </summary>
        public String ShowIcon(String text)
        {
            return AddinTokenOptionsSite.AddView(text);
        }
        /// <summary>
        /// Forwards to MenuItemTokenOptionsSite.AddView. It is internal, unlike the two public
        /// forwarders above it.
        /// </summary>
        internal String ExtractOptions(String text)
        {
            return MenuItemTokenOptionsSite.AddView(text);
        }
    }
    internal sealed class ActionAttributeOptionsSite
    {
        /// <summary>
        /// Uses as, so a value that is not a FieldInfo gives null instead of throwing, and callers
        /// have to check the result. A null value also gives null.
        /// </summary>
        internal static FieldInfo AddView(object value)
        {
            return value as FieldInfo;
        }
    }
    internal sealed class ActionServiceOptionsSite
    {
        /// <summary>
        /// A hard cast: another type throws InvalidCastException, while null passes through as
        /// null.
        /// </summary>
        internal static TalvaFen.View.Properties.Settings AddView(object value)
        {
            return (TalvaFen.View.Properties.Settings)value;
        }
    }
    internal sealed class ActivatorConverterOptionsSite
    {
        /// <summary>
        /// Gives null for anything that is not a UserControl, including its WPF siblings such as
        /// Window.
        /// </summary>
        internal static UserControl AddView(object value)
        {
            return value as UserControl;
        }
    }
    internal sealed class ActivatorDictionaryOptionsSite
    {
        /// <summary>
        /// A hard cast, so a non-TextBlock value throws rather than returning null.
        /// </summary>
        internal static TextBlock AddView(object value)
        {
            return (TextBlock)value;
        }
    }
    internal sealed class ActivatorInvokerOptionsSite
    {
        /// <summary>
        /// Allocates default OpCode values. A length of 0 gives an empty array, and a negative
        /// length throws OverflowException.
        /// </summary>
        internal static System.Reflection.Emit.OpCode[] AddView(Int32 length)
        {
            return new System.Reflection.Emit.OpCode[length];
        }
    }
    internal sealed class AddinHelperOptionsSite
    {
        /// <summary>
        /// Delegate types do not convert by signature, so a different delegate type with the same
        /// parameters still throws InvalidCastException here.
        /// </summary>
        internal static System.ComponentModel.PropertyChangedEventHandler AddView(System.Object value)
        {
            return (System.ComponentModel.PropertyChangedEventHandler)value;
        }
    }
    internal sealed class AddinLayoutOptionsSite
    {
        internal static MethodInfo AddView(object value)
        {
            return (MethodInfo)value;
        }
    }
    internal sealed class AddinTableOptionsSite
    {
        /// <summary>
        /// Returns the runtime handle of Visibility; Type.GetTypeFromHandle turns a handle like
        /// this back into its Type.
        /// </summary>
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(Visibility).TypeHandle;
        }
    }
    internal sealed class AddinTypeOptionsSite
    {
        /// <summary>
        /// Gives null when value is not that text box type; ControlFactoryOptionsSite.AddView casts
        /// to the same type but throws instead.
        /// </summary>
        internal static TalvaFen.Resources.Components.AutoCompleteTextBox AddView(object value)
        {
            return value as TalvaFen.Resources.Components.AutoCompleteTextBox;
        }
    }
    internal sealed class AspectEditorOptionsSite
    {
        /// <summary>
        /// A direct cast with no fallback, so a value of an unrelated type ends in an exception.
        /// </summary>
        internal static TalvaFenSubViewType AddView(System.Object value)
        {
            return (TalvaFenSubViewType)value;
        }
    }
    internal sealed class AssemblyTypeOptionsSite
    {
        internal static TalvaFen.Data.Objects.Objects.ContactItem AddView(object value)
        {
            return value as TalvaFen.Data.Objects.Objects.ContactItem;
        }
    }
    internal sealed class BitmapListOptionsSite
    {
        internal static TalvaFen.Resources.Mechanisms.Gestures.GestureComponent AddView(object value)
        {
            return (TalvaFen.Resources.Mechanisms.Gestures.GestureComponent)value;
        }
    }
    internal sealed class BookmarkQueueOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(TalvaFen.View.Mechanisms.AttachedDialogProperty).TypeHandle;
        }
    }
    internal sealed class BookmarkTypeOptionsSite
    {
        internal static System.Reflection.Emit.OpCode AddView(System.Object value)
        {
            // Unboxes an OpCode. The value must be a boxed OpCode: null throws
            // NullReferenceException and any other boxed type throws InvalidCastException.
            return (System.Reflection.Emit.OpCode)value;
        }
    }
    internal sealed class BuilderConverterOptionsSite
    {
        internal static Boolean AddView(object value)
        {
            // Unboxes only: a boxed true gives true, but the string "true" throws
            // InvalidCastException because nothing is parsed, and null throws
            // NullReferenceException.
            return (Boolean)value;
        }
    }
    internal sealed class BuilderScopeOptionsSite
    {
        internal static TalvaFen.Data.Objects.Objects.LinkItem AddView(object value)
        {
            return value as TalvaFen.Data.Objects.Objects.LinkItem;
        }
    }
    internal sealed class CommandLayoutOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            // Handle of UIElement, the base of every WPF control cast to elsewhere in this
            // document.
            return typeof(System.Windows.UIElement).TypeHandle;
        }
    }
    internal sealed class ComponentCollectionOptionsSite
    {
        internal static Char[] AddView(Int32 length)
        {
            // Returns a char array with every slot set to '\0'. The parser fills one slot after
            // allocating, so any slot it does not fill stays '\0'.
            return new Char[length];
        }
    }
    internal sealed class ComponentLayoutOptionsSite
    {
        internal static TalvaFen.Data.Objects.Objects.ConversationItem AddView(object value)
        {
            return value as TalvaFen.Data.Objects.Objects.ConversationItem;
        }
    }
    internal sealed class ComponentStackOptionsSite
    {
        internal static System.Windows.Threading.Dispatcher AddView(System.Object value)
        {
            // Gives the Dispatcher or null; the timer class relies on a dispatcher of its own.
            return value as System.Windows.Threading.Dispatcher;
        }
    }
    internal sealed class ConditionAttributeOptionsSite
    {
        internal static Byte[] AddView(Int32 length)
        {
            // Every byte starts at zero.
            return new Byte[length];
        }
    }
    internal sealed class ConditionEventArgsOptionsSite
    {
        internal static System.Object[] AddView(Int32 length)
        {
            // Every element starts as null.
            return new System.Object[length];
        }
    }
    internal sealed class ConfigOptionsSite
    {
        internal static Action AddView(System.Object value)
        {
            // Accepts only an Action. An AssistantOptionsSite, though it too takes no arguments,
            // throws InvalidCastException here.
            return (Action)value;
        }
    }
    internal sealed class ConfigTokenOptionsSite
    {
        internal static Grid AddView(System.Object value)
        {
            return (Grid)value;
        }
    }
    internal sealed class ConfigTypeOptionsSite
    {
        internal static ComboBoxItem AddView(System.Object value)
        {
            return value as ComboBoxItem;
        }
    }
    internal sealed class ConnectionOptionsSite
    {
        internal static TextBox AddView(object value)
        {
            return (TextBox)value;
        }
    }
    internal sealed class ConnectionResolverOptionsSite
    {
        internal static Newtonsoft.Json.Linq.JArray AddView(System.Object value)
        {
            // Gives null for any other token kind, such as a JObject, as well as for non-JSON
            // objects.
            return value as Newtonsoft.Json.Linq.JArray;
        }
    }
    internal sealed class ContextEditorOptionsSite
    {
        internal static ListBox AddView(object value)
        {
            return (ListBox)value;
        }
    }
    internal sealed class ControlFactoryOptionsSite
    {
        internal static TalvaFen.Resources.Components.AutoCompleteTextBox AddView(System.Object value)
        {
            // The throwing counterpart of AddinTypeOptionsSite.AddView for the same target type.
            return (TalvaFen.Resources.Components.AutoCompleteTextBox)value;
        }
    }
    internal sealed class ControlTableOptionsSite
    {
        internal static void AddView(ref TimeSpan value)
        {
            // Writes back through ref and returns nothing. default(TimeSpan) has zero ticks, so
            // the caller's variable becomes TimeSpan.Zero.
            value = default(TimeSpan);
        }
    }
    internal sealed class DatabaseInfoOptionsSite
    {
        internal static System.Windows.Media.ImageSource AddView(object value)
        {
            // Gives null when value is not an ImageSource, for example a path string.
            return value as System.Windows.Media.ImageSource;
        }
    }
    internal sealed class DatabaseOptionsSite
    {
        internal static ConstructorInfo AddView(object value)
        {
            // Gives null on mismatch; RegistryTableOptionsSite.AddView is the throwing form for
            // ConstructorInfo.
            return value as ConstructorInfo;
        }
    }
    internal sealed class DatabaseStreamOptionsSite
    {
        internal static TalvaFen.Resources.Components.StringFormatProxy AddView(System.Object value)
        {
            return (TalvaFen.Resources.Components.StringFormatProxy)value;
        }
    }
    internal sealed class DeviceListOptionsSite
    {
        internal static ScrollViewer AddView(System.Object value)
        {
            return (ScrollViewer)value;
        }
    }
    internal sealed class DeviceResolverOptionsSite
    {
        internal static TalvaFen.View.Views.FullConversationsView AddView(System.Object value)
        {
            return (TalvaFen.View.Views.FullConversationsView)value;
        }
    }
    internal sealed class DeviceSettingsOptionsSite
    {
        internal static TalvaFen.View.Views.MainView AddView(object value)
        {
            return (TalvaFen.View.Views.MainView)value;
        }
    }
    internal sealed class DirectoryContextOptionsSite
    {
        internal static TalvaFen.View.Views.ContactsView AddView(object value)
        {
            return (TalvaFen.View.Views.ContactsView)value;
        }
    }
    internal sealed class DirectorySettingsOptionsSite
    {
        internal static nuint AddView(Byte[] array)
        {
            // An array length is never negative, so converting it to nuint keeps the value (16
            // stays 16). A null array throws NullReferenceException.
            return (nuint)array.Length;
        }
    }
    internal sealed class DirectoryTreeOptionsSite
    {
        internal static System.Windows.Shapes.Rectangle AddView(System.Object value)
        {
            return (System.Windows.Shapes.Rectangle)value;
        }
    }
    internal sealed class DockingPaneEventArgsOptionsSite
    {
        internal static System.Globalization.CultureInfo AddView(System.Object value)
        {
            // Gives null for anything that is not a CultureInfo, including a culture name string
            // such as "en-US".
            return value as System.Globalization.CultureInfo;
        }
    }
    internal sealed class DockingPaneOptionsSite
    {
        internal static TalvaFen.View.Views.SearchFilter AddView(System.Object value)
        {
            return (TalvaFen.View.Views.SearchFilter)value;
        }
    }
    internal sealed class DockingPaneResolverOptionsSite
    {
        internal static TalvaFen.View.Views.FullLinksView AddView(System.Object value)
        {
            return (TalvaFen.View.Views.FullLinksView)value;
        }
    }
    internal sealed class DomainHelperOptionsSite
    {
        internal static Type[] AddView(Int32 length)
        {
            // Every element starts as null until it is assigned.
            return new Type[length];
        }
    }
    internal sealed class DriveAttributeOptionsSite
    {
        internal static Window AddView(object value)
        {
            return value as Window;
        }
    }
    internal sealed class EditorLayoutOptionsSite
    {
        internal static Type AddView(object value)
        {
            // Gives null for non-Type values; a RuntimeTypeHandle from the handle helpers here
            // would also give null, because it is a struct rather than a Type.
            return value as Type;
        }
    }
    internal sealed class EmulatorHelperOptionsSite
    {
        internal static TalvaFen.View.Views.FullAttachmentsView AddView(object value)
        {
            return (TalvaFen.View.Views.FullAttachmentsView)value;
        }
    }
    internal sealed class EmulatorServiceOptionsSite
    {
        internal static DataTemplate AddView(object value)
        {
            return value as DataTemplate;
        }
    }
    internal sealed class FileSetOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            // Handle of Window; DriveAttributeOptionsSite.AddView casts objects to this same type.
            return typeof(Window).TypeHandle;
        }
    }
    internal sealed class FormEditorOptionsSite
    {
        internal static TalvaFen.View.Structures.IndexedItem AddView(System.Object value)
        {
            return value as TalvaFen.View.Structures.IndexedItem;
        }
    }
    internal sealed class FormTreeOptionsSite
    {
        internal static Button AddView(object value)
        {
            return (Button)value;
        }
    }
    internal sealed class FunctionDesignerOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            // Handle of the static OpCodes class; once turned back into a Type, its fields can be
            // reached through reflection.
            return typeof(System.Reflection.Emit.OpCodes).TypeHandle;
        }
    }
    internal sealed class FunctionListOptionsSite
    {
        internal static Int32 AddView(System.Object value)
        {
            // Unboxing needs a boxed Int32 exactly. A boxed Int64 or Int16 throws
            // InvalidCastException even when the number would fit.
            return (Int32)value;
        }
    }
    internal sealed class IconTreeOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            // Handle of Object, the root type of every other handle returned by these helpers.
            return typeof(Object).TypeHandle;
        }
    }
    internal sealed class ImageCollectionOptionsSite
    {
        internal static System.Windows.FrameworkElement AddView(object value)
        {
            return (System.Windows.FrameworkElement)value;
        }
    }
    internal sealed class ImageEventArgsOptionsSite
    {
        internal static TalvaFenAuthSubViewType AddView(System.Object value)
        {
            return (TalvaFenAuthSubViewType)value;
        }
    }
    internal sealed class LineStreamOptionsSite
    {
        internal static TalvaFen.View.Views.SearchView AddView(object value)
        {
            return (TalvaFen.View.Views.SearchView)value;
        }
    }
    internal sealed class MemoryEventArgsOptionsSite
    {
        internal static System.Windows.Controls.Image AddView(System.Object value)
        {
            return (System.Windows.Controls.Image)value;
        }
    }
    internal sealed class MemoryHelperOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(TalvaFen.View.Mechanisms.ContextMenuAttachedProperty).TypeHandle;
        }
    }
    internal sealed class MemoryLoaderOptionsSite
    {
        internal static System.String[] AddView(Int32 length)
        {
            // Every element starts as null, not as an empty string.
            return new System.String[length];
        }
    }
    internal sealed class MenuItemProviderOptionsSite
    {
        internal static MethodBase AddView(object value)
        {
            // Gives null on mismatch; TextFileDictionaryOptionsSite.AddView casts to MethodBase
            // but throws instead.
            return value as MethodBase;
        }
    }
    internal sealed class MenuTableOptionsSite
    {
        internal static System.Windows.UIElement AddView(System.Object value)
        {
            return value as System.Windows.UIElement;
        }
    }
    internal sealed class MethodListOptionsSite
    {
        internal static TalvaFen.Resources.Components.LiveTextBox AddView(System.Object value)
        {
            return (TalvaFen.Resources.Components.LiveTextBox)value;
        }
    }
    internal sealed class MethodLoaderOptionsSite
    {
        internal static TalvaFen.View.Views.StartingPageWindow AddView(object value)
        {
            return (TalvaFen.View.Views.StartingPageWindow)value;
        }
    }
    internal sealed class MethodOptionsSite
    {
        internal static TalvaFen.PluginCore.Structures.License AddView(System.Object value)
        {
            return value as TalvaFen.PluginCore.Structures.License;
        }
    }
    internal sealed class OptionsAttributeOptionsSite
    {
        internal static String AddView(System.Object first, System.Object second)
        {
            // String.Concat on objects turns each argument into text with ToString and counts null
            // as empty, so (3, "a") gives "3a" and (null, null) gives "".
            return String.Concat(first, second);
        }
    }
    internal sealed class OptionsTokenOptionsSite
    {
        internal static Newtonsoft.Json.Linq.JObject AddView(System.Object value)
        {
            // Gives null on mismatch, whereas QueueLayoutOptionsSite.AddView throws for the same
            // target type.
            return value as Newtonsoft.Json.Linq.JObject;
        }
    }
    internal sealed class OutlineInvokerOptionsSite
    {
        internal static System.Windows.Controls.TabControl AddView(object value)
        {
            return (System.Windows.Controls.TabControl)value;
        }
    }
    internal sealed class PageInfoOptionsSite
    {
        internal static TalvaFenViewType AddView(System.Object value)
        {
            return (TalvaFenViewType)value;
        }
    }
    internal sealed class PageScopeOptionsSite
    {
        internal static TalvaFen.View.Views.FoldersToIndexChooser AddView(System.Object value)
        {
            return (TalvaFen.View.Views.FoldersToIndexChooser)value;
        }
    }
    internal sealed class PartitionListOptionsSite
    {
        internal static TalvaFen.Data.Objects.Objects.AttachmentItem AddView(object value)
        {
            return value as TalvaFen.Data.Objects.Objects.AttachmentItem;
        }
    }
    internal sealed class PathContextOptionsSite
    {
        internal static RegistrationOperations AddView(System.Object value)
        {
            return (RegistrationOperations)value;
        }
    }
    internal sealed class PluginInfoOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(System.Windows.DependencyObject).TypeHandle;
        }
    }
    internal sealed class ProjectCollectionOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            // Handle of MulticastDelegate, the base of every delegate type cast to in this
            // document, AssistantOptionsSite included.
            return typeof(MulticastDelegate).TypeHandle;
        }
    }
    internal sealed class ProjectSetOptionsSite
    {
        internal static TalvaFen.Data.Objects.Objects.SystemMessages AddView(object value)
        {
            return value as TalvaFen.Data.Objects.Objects.SystemMessages;
        }
    }
    internal sealed class ProjectStackOptionsSite
    {
        internal static TalvaFen.Data.Objects.Objects.TalvaFenVersion AddView(object value)
        {
            return value as TalvaFen.Data.Objects.Objects.TalvaFenVersion;
        }
    }
    internal sealed class QueueLayoutOptionsSite
    {
        internal static Newtonsoft.Json.Linq.JObject AddView(System.Object value)
        {
            return (Newtonsoft.Json.Linq.JObject)value;
        }
    }
    internal sealed class QueueTreeOptionsSite
    {
        internal static nuint AddView(ParameterInfo[] array)
        {
            // The same length-to-nuint conversion as the other array-length helpers, here for
            // reflection parameter lists.
            return (nuint)array.Length;
        }
    }
    internal sealed class RegistryTableOptionsSite
    {
        internal static ConstructorInfo AddView(object value)
        {
            return (ConstructorInfo)value;
        }
    }
    internal sealed class ServerDictionaryOptionsSite
    {
        internal static Boolean[] AddView(Int32 length)
        {
            // Every element starts as false.
            return new Boolean[length];
        }
    }
    internal sealed class ServerTypeOptionsSite
    {
        internal static String AddView(System.Object value)
        {
            // Only an actual string passes. A number or any other object gives null, not its text
            // form.
            return value as String;
        }
    }
    internal sealed class StoreScopeOptionsSite
    {
        internal static System.Windows.Controls.PasswordBox AddView(object value)
        {
            return value as System.Windows.Controls.PasswordBox;
        }
    }
    internal sealed class StoreTokenOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            // Handle of String; with Type.GetTypeFromHandle it gives typeof(String).
            return typeof(String).TypeHandle;
        }
    }
    internal sealed class StreamInvokerOptionsSite
    {
        internal static nuint AddView(System.String[] array)
        {
            // Supplies the parser's loop bound. The parser casts the result back to Int32, which
            // holds any length a string array can have.
            return (nuint)array.Length;
        }
    }
    internal sealed class StreamStackOptionsSite
    {
        internal static System.Windows.Controls.PasswordBox AddView(object value)
        {
            return (System.Windows.Controls.PasswordBox)value;
        }
    }
    internal sealed class StubCollectionOptionsSite
    {
        internal static TalvaFen.Data.Objects.Objects.OutlookMailRecord AddView(System.Object value)
        {
            return value as TalvaFen.Data.Objects.Objects.OutlookMailRecord;
        }
    }
    internal sealed class StubSiteOptionsSite
    {
        internal static nuint AddView(Char[] array)
        {
            // Gives the length of char arrays such as the parser's separator arrays, as nuint.
            return (nuint)array.Length;
        }
    }
    internal sealed class SymbolContextOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(TalvaFen.View.Mechanisms.SearchFilterAttachedProperty).TypeHandle;
        }
    }
    internal sealed class SymbolHelperOptionsSite
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(SelectionListOptionsSite).TypeHandle;
        }
    }
    internal sealed class TemplateScopeOptionsSite
    {
        internal static Delegate AddView(object value)
        {
            // Any delegate passes, since every delegate type derives from Delegate; null passes
            // too.
            return (Delegate)value;
        }
    }
    internal sealed class TemplateServiceOptionsSite
    {
        internal static System.Windows.FrameworkElement AddView(System.Object value)
        {
            // Gives null on mismatch, whereas ImageCollectionOptionsSite.AddView casts to the same
            // type but throws.
            return value as System.Windows.FrameworkElement;
        }
    }
    internal sealed class TemplateSetOptionsSite
    {
        internal static System.Windows.Controls.TabItem AddView(System.Object value)
        {
            return (System.Windows.Controls.TabItem)value;
        }
    }
    internal sealed class TextFileDictionaryOptionsSite
    {
        internal static MethodBase AddView(System.Object value)
        {
            return (MethodBase)value;
        }
    }
    internal sealed class TextFileManagerOptionsSite
    {
        internal static TalvaFen.Data.Objects.Objects.filter AddView(object value)
        {
            return value as TalvaFen.Data.Objects.Objects.filter;
        }
    }
    internal sealed class ToolbarListOptionsSite
    {
        internal static System.Windows.Controls.Border AddView(System.Object value)
        {
            return (System.Windows.Controls.Border)value;
        }
    }
    internal sealed class ToolbarQueueOptionsSite
    {
        internal static TalvaFen.Resources.Components.LiveListBox AddView(System.Object value)
        {
            return (TalvaFen.Resources.Components.LiveListBox)value;
        }
    }
    internal sealed class ToolbarTreeOptionsSite
    {
        internal static TalvaFen.View.Views.Popup.FolderViewModel[] AddView(Int32 length)
        {
            // Every element stays null until it is assigned.
            return new TalvaFen.View.Views.Popup.FolderViewModel[length];
        }
    }
    internal sealed class ToolboxServiceOptionsSite
    {
        internal static nuint AddView(FieldInfo[] array)
        {
            // Converts a reflection field list's length to nuint; a null array throws
            // NullReferenceException.
            return (nuint)array.Length;
        }
    }
    internal sealed class TreeNodeConverterOptionsSite
    {
        internal static String AddView(System.String first, System.String second, String third, String fourth)
        {
            // Joins the four strings in order with +. A null argument counts as empty, so ("a",
            // null, "b", "c") gives "abc".
            return first + second + third + fourth;
        }
    }
    internal sealed class TreeNodeStackOptionsSite
    {
        internal static TalvaFen.View.Views.AssociateWindow AddView(object value)
        {
            return (TalvaFen.View.Views.AssociateWindow)value;
        }
    }
    internal sealed class VectorHelperOptionsSite
    {
        internal static TalvaFen.View.Views.SentFoldersChooser AddView(object value)
        {
            return (TalvaFen.View.Views.SentFoldersChooser)value;
        }
    }
    internal sealed class VectorSettingsOptionsSite
    {
        internal static TalvaFen.View.ViewModel.FilterViewModel AddView(object value)
        {
            return value as TalvaFen.View.ViewModel.FilterViewModel;
        }
    }
    internal sealed class VectorTreeOptionsSite
    {
        internal static TalvaFen.View.Views.Popup.ConfigureFolders AddView(object value)
        {
            return (TalvaFen.View.Views.Popup.ConfigureFolders)value;
        }
    }
    internal sealed class XmlFileQueueOptionsSite
    {
        internal static ContentPresenter AddView(System.Object value)
        {
            // A hard cast, so anything other than a ContentPresenter, a TextBlock for instance,
            // throws.
            return (ContentPresenter)value;
        }
    }
    /// <summary>
    /// The static readonly field has no initializer, and the class declares no static constructor,
    /// so the field holds null.
    /// </summary>
    internal sealed class ActionConverterOptionsSite
    {
        static internal readonly ActionConverterOptionsSite reasonDisposed;
    }
    internal sealed class ActionDesignerOptionsSite
    {
        /// <summary>
        /// On a sealed class, protected internal gives no wider access than internal, because no
        /// type can derive from it.
        /// </summary>
        static protected internal readonly ActionDesignerOptionsSite reasonDisposed;
    }
    internal sealed class ActionDictionaryOptionsSite
    {
        static internal readonly ActionDictionaryOptionsSite reasonDisposed;
    }
    internal sealed class ActionEditorOptionsSite
    {
        static protected internal readonly ActionEditorOptionsSite reasonDisposed;
    }
    internal sealed class ActionInfoOptionsSite
    {
        static internal readonly ActionInfoOptionsSite reasonDisposed;
    }
    internal sealed class ActionLayoutOptionsSite
    {
        static protected internal readonly ActionLayoutOptionsSite reasonDisposed;
    }
    internal sealed class ActionListOptionsSite
    {
        static internal readonly ActionListOptionsSite reasonDisposed;
    }
    /// <summary>
    /// Both static fields have no initializer, so both read as null.
    /// </summary>
    internal sealed class ActionManagerOptionsSite
    {
        static internal readonly ActionManagerOptionsSite reasonDisposed;
        static protected internal readonly ActionManagerOptionsSite logInstance;
    }
    internal sealed class ActionQueueOptionsSite
    {
        static internal readonly ActionQueueOptionsSite reasonDisposed;
    }
    internal sealed class ActionScopeOptionsSite
    {
        static protected internal readonly ActionScopeOptionsSite reasonDisposed;
    }
    internal sealed class ActionSetOptionsSite
    {
        static protected internal readonly ActionSetOptionsSite reasonDisposed;
    }
    internal sealed class ActionSettingsOptionsSite
    {
        static internal readonly ActionSettingsOptionsSite reasonDisposed;
    }
    internal sealed class ActionSiteOptionsSite
    {
        static protected internal readonly ActionSiteOptionsSite reasonDisposed;
    }
    internal sealed class ActionTableOptionsSite
    {
        static internal readonly ActionTableOptionsSite reasonDisposed;
    }
    internal sealed class ActionTreeOptionsSite
    {
        static internal readonly ActionTreeOptionsSite reasonDisposed;
        /// <summary>
        /// As above, two readonly self-typed fields with no initializer, so both stay null.
        /// </summary>
        static protected internal readonly ActionTreeOptionsSite logInstance;
    }
    internal sealed class ActivatorCollectionOptionsSite
    {
        static internal readonly ActivatorCollectionOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorContextOptionsSite
    {
        static internal readonly ActivatorContextOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorDesignerOptionsSite
    {
        static protected internal readonly ActivatorDesignerOptionsSite reasonDisposed;
        /// <summary>
        /// Here the first field is protected internal and the second internal; both read as null.
        /// </summary>
        static internal readonly ActivatorDesignerOptionsSite logInstance;
    }
    /// <summary>
    /// Unlike its neighbours, this field is neither readonly nor of its own class's type. It holds
    /// an Action&lt;Object&gt; that any code in the assembly may assign, and reads as null until
    /// then.
    /// </summary>
    internal sealed class ActivatorEditorOptionsSite
    {
        static internal Action<Object> reasonDisposed;
    }
    internal sealed class ActivatorLayoutOptionsSite
    {
        static protected internal readonly ActivatorLayoutOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorListOptionsSite
    {
        static protected internal readonly ActivatorListOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorLoaderOptionsSite
    {
        static protected internal readonly ActivatorLoaderOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorProviderOptionsSite
    {
        static protected internal readonly ActivatorProviderOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorResolverOptionsSite
    {
        static protected internal readonly ActivatorResolverOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorSetOptionsSite
    {
        static protected internal readonly ActivatorSetOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorSettingsOptionsSite
    {
        static protected internal readonly ActivatorSettingsOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorStreamOptionsSite
    {
        static protected internal readonly ActivatorStreamOptionsSite reasonDisposed;
    }
    internal sealed class ActivatorTokenOptionsSite
    {
        static protected internal readonly ActivatorTokenOptionsSite reasonDisposed;
    }
    internal sealed class ActivityAttributeOptionsSite
    {
        static protected internal readonly ActivityAttributeOptionsSite reasonDisposed;
    }
    internal sealed class ActivityCollectionOptionsSite
    {
        static internal readonly ActivityCollectionOptionsSite reasonDisposed;
    }
    internal sealed class ActivityContextOptionsSite
    {
        static protected internal readonly ActivityContextOptionsSite reasonDisposed;
    }
    internal sealed class ActivityDesignerOptionsSite
    {
        static internal readonly ActivityDesignerOptionsSite reasonDisposed;
    }
    internal sealed class ActivityDictionaryOptionsSite
    {
        static protected internal readonly ActivityDictionaryOptionsSite reasonDisposed;
    }
    internal sealed class ActivityEditorOptionsSite
    {
        static protected internal readonly ActivityEditorOptionsSite reasonDisposed;
    }
    internal sealed class ActivityEventArgsOptionsSite
    {
        static protected internal readonly ActivityEventArgsOptionsSite reasonDisposed;
    }
    internal sealed class ActivityFactoryOptionsSite
    {
        static protected internal readonly ActivityFactoryOptionsSite reasonDisposed;
    }
    internal sealed class ActivityHelperOptionsSite
    {
        static protected internal readonly ActivityHelperOptionsSite reasonDisposed;
    }
    internal sealed class ActivityInfoOptionsSite
    {
        static protected internal readonly ActivityInfoOptionsSite reasonDisposed;
    }
    internal sealed class ActivityLayoutOptionsSite
    {
        static protected internal readonly ActivityLayoutOptionsSite reasonDisposed;
    }
    internal sealed class ActivityLoaderOptionsSite
    {
        static internal readonly ActivityLoaderOptionsSite reasonDisposed;
    }
    internal sealed class ActivityOptionsOptionsSite
    {
        static protected internal readonly ActivityOptionsOptionsSite reasonDisposed;
    }
    /// <summary>
    /// One static readonly self-typed field with no initializer, so it is null for the whole run.
    /// </summary>
    internal sealed class ActivityOptionsSite
    {
        static protected internal readonly ActivityOptionsSite reasonDisposed;
    }
    internal sealed class ActivityProviderOptionsSite
    {
        static protected internal readonly ActivityProviderOptionsSite reasonDisposed;
    }
    internal sealed class ActivityQueueOptionsSite
    {
        static protected internal readonly ActivityQueueOptionsSite reasonDisposed;
    }
    internal sealed class ActivityScopeOptionsSite
    {
        static internal readonly ActivityScopeOptionsSite reasonDisposed;
    }
    internal sealed class ActivityServiceOptionsSite
    {
        static internal readonly ActivityServiceOptionsSite reasonDisposed;
    }
    internal sealed class ActivityStackOptionsSite
    {
        static protected internal readonly ActivityStackOptionsSite reasonDisposed;
    }
    internal sealed class ActivityTableOptionsSite
    {
        static protected internal readonly ActivityTableOptionsSite reasonDisposed;
    }
    internal sealed class ActivityTokenOptionsSite
    {
        static internal readonly ActivityTokenOptionsSite reasonDisposed;
    }
    internal sealed class ActivityTreeOptionsSite
    {
        static protected internal readonly ActivityTreeOptionsSite reasonDisposed;
    }
    internal sealed class ActivityTypeOptionsSite
    {
        static protected internal readonly ActivityTypeOptionsSite reasonDisposed;
    }
    /// <summary>
    /// Same shape again: the sealed class makes protected internal act as internal, and the field
    /// stays null.
    /// </summary>
    internal sealed class AddinAttributeOptionsSite
    {
        static protected internal readonly AddinAttributeOptionsSite reasonDisposed;
    }
    internal sealed class AddinCollectionOptionsSite
    {
        static internal readonly AddinCollectionOptionsSite reasonDisposed;
    }
    internal sealed class AddinContextOptionsSite
    {
        static protected internal readonly AddinContextOptionsSite reasonDisposed;
    }
    internal sealed class AddinDesignerOptionsSite
    {
        static protected internal readonly AddinDesignerOptionsSite reasonDisposed;
    }
    internal sealed class AddinEditorOptionsSite
    {
        static protected internal readonly AddinEditorOptionsSite reasonDisposed;
    }
    internal sealed class AddinEventArgsOptionsSite
    {
        static protected internal readonly AddinEventArgsOptionsSite reasonDisposed;
    }
    internal sealed class AddinInfoOptionsSite
    {
        static protected internal readonly AddinInfoOptionsSite reasonDisposed;
    }
    internal sealed class AddinOptionsOptionsSite
    {
        /// <summary>
        /// The last of these classes: one internal static readonly field of its own type, with no
        /// initializer, so it reads as null.
        /// </summary>
        static internal readonly AddinOptionsOptionsSite reasonDisposed;
    }
}
