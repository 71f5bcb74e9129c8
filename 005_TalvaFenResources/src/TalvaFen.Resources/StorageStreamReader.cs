/*
 * Converts untyped objects into specific library, WPF and reflection types, and hands out runtime
 * type handles for fixed types, while the remaining classes each expose static fields. The
 * conversion helpers split two ways: those using `as` return null when the argument has the wrong
 * type, and those using a direct cast or unbox throw instead, so a caller must know which kind it
 * is calling. The handle helpers return typeof(...).TypeHandle, which Type.GetTypeFromHandle turns
 * back into a Type. None of the methods call one another or touch the static fields, so no call
 * order is required. Most static fields are readonly references to their own class that nothing
 * assigns, so they stay null; a few are writable slots of framework types that any code in the
 * assembly may set and read.
 */
using System;

namespace TalvaFen.Resources
{
    /// <summary>
    /// Holds no fields, so its one method needs no instance or earlier setup and gives the same
    /// answer for the same argument on every call.
    /// </summary>
    internal sealed class ToolbarTypeStoreService
    {
        /// <summary>
        /// Because of `as`, an argument of an unrelated type, or a null argument, returns null
        /// rather than throwing, so every caller has to test the result before dereferencing it. An
        /// instance of a type derived from OutlookMailRecord, if one exists, passes through as the
        /// same reference, not a copy.
        /// </summary>
        internal static TalvaFen.Data.Objects.Objects.OutlookMailRecord LoadAssistant(
            object c)
        {
            return c as TalvaFen.Data.Objects.Objects.OutlookMailRecord;
        }
    }
}
namespace TalvaFen.Resources
{
    /// <summary>
    /// Like the class above it, this type only hosts one static method, and nothing in it keeps
    /// state between calls.
    /// </summary>
    internal sealed class ToolboxScopeStoreService
    {
        /// <summary>
        /// Narrows to UIElement with `as`: a Button or TextBlock passes through unchanged, while a
        /// Visual that is not a UIElement, such as a DrawingVisual, or a plain string returns null
        /// instead of raising an error.
        /// </summary>
        internal static System.Windows.UIElement LoadAssistant(object c)
        {
            return c as System.Windows.UIElement;
        }
    }
    /// <summary>
    /// Returns a handle instead of converting an argument, so its method takes no parameters and
    /// depends on nothing but the type named inside it.
    /// </summary>
    internal sealed class TreeNodeListStoreService
    {
        /// <summary>
        /// The handle identifies the WPF TextTrimming enum, and a caller can rebuild the Type with
        /// Type.GetTypeFromHandle. Within one run every call returns an equal handle, so the result
        /// can be compared with another handle to test type identity.
        /// </summary>
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(System.Windows.TextTrimming).TypeHandle;
        }
    }
    /// <summary>
    /// Unlike the `as`-based helpers in this file, this class's method throws on a mismatch instead
    /// of returning null.
    /// </summary>
    internal sealed class TreeNodeManagerStoreService
    {
        /// <summary>
        /// A direct cast, not `as`: an object of any other type throws InvalidCastException at this
        /// line, so a wrong argument fails here rather than as a later null dereference somewhere
        /// in the caller.
        /// </summary>
        internal static TalvaFen.Data.Objects.OutlookSync LoadAssistant(object c)
        {
            return (TalvaFen.Data.Objects.OutlookSync)c;
        }
    }
    /// <summary>
    /// Another handle helper, taking no argument and keeping no state.
    /// </summary>
    internal sealed class TreeNodeProviderStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            // Same shape as the TextTrimming handle helper, but for BindingEvaluator in this
            // assembly's Components namespace; the handle is equal on every call in a run and
            // converts back with Type.GetTypeFromHandle.
            return typeof(TalvaFen.Resources.Components.BindingEvaluator).TypeHandle;
        }
    }
    /// <summary>
    /// Narrows reflection members, returning null rather than throwing when the member is of
    /// another kind.
    /// </summary>
    internal sealed class VectorDesignerStoreService
    {
        /// <summary>
        /// Uses `as` against ConstructorInfo, so only constructor metadata survives. A MethodInfo
        /// for an ordinary method comes back null even though both derive from MethodBase, and so
        /// does a PropertyInfo or FieldInfo.
        /// </summary>
        internal static System.Reflection.ConstructorInfo
            LoadAssistant(object c)
        {
            return c as System.Reflection.ConstructorInfo;
        }
    }
    /// <summary>
    /// Pairs a WPF document type with a throwing cast, unlike the `as` helpers around it.
    /// </summary>
    internal sealed class VectorInvokerStoreService
    {
        /// <summary>
        /// Direct cast to the WPF Hyperlink element. Because Hyperlink is a class, a null argument
        /// comes back as null, while a different inline element such as a Run throws
        /// InvalidCastException.
        /// </summary>
        internal static System.Windows.Documents.Hyperlink LoadAssistant(
            object c)
        {
            return (System.Windows.Documents.Hyperlink)c;
        }
    }
    /// <summary>
    /// Narrows an object to a string without converting values of other types.
    /// </summary>
    internal sealed class VectorSetStoreService
    {
        /// <summary>
        /// `as string` does no formatting: a boxed int 5 yields null rather than "5", and only an
        /// actual string instance is returned, as the same reference it was passed.
        /// </summary>
        internal static string LoadAssistant(object c)
        {
            return c as string;
        }
    }
    internal sealed class ViewSettingsStoreService
    {
        /// <summary>
        /// Handle of BindingProxy from the XAMLMarkupExtensions library, used in the same way as
        /// the other handle helpers; calling it needs that library's assembly to be loadable, since
        /// typeof resolves the type at run time.
        /// </summary>
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(XAMLMarkupExtensions.Binding.BindingProxy).TypeHandle;
        }
    }
    /// <summary>
    /// Handle helper for a control type defined in this assembly's Components namespace.
    /// </summary>
    internal sealed class WindowDictionaryStoreService
    {
        /// <summary>
        /// Returns the handle of AutoCompleteTextBox; XmlFileFactoryStoreService below narrows
        /// instances of that same type, so between them code can both identify the type and cast
        /// objects to it.
        /// </summary>
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(
                TalvaFen.Resources.Components.AutoCompleteTextBox).TypeHandle;
        }
    }
    /// <summary>
    /// Unboxes a value type, so its behaviour on null differs from the reference-type helpers.
    /// </summary>
    internal sealed class WindowStackStoreService
    {
        /// <summary>
        /// Unboxes to the TextTrimming enum: a boxed TextTrimming.CharacterEllipsis returns
        /// CharacterEllipsis, a null argument throws NullReferenceException because an enum is a
        /// value type, and a boxed string throws InvalidCastException.
        /// </summary>
        internal static System.Windows.TextTrimming LoadAssistant(object c)
        {
            return (System.Windows.TextTrimming)c;
        }
    }
    /// <summary>
    /// The instance-side counterpart of WindowDictionaryStoreService, which returns the handle for
    /// the same control type.
    /// </summary>
    internal sealed class XmlFileFactoryStoreService
    {
        /// <summary>
        /// With `as`, any object that is not an AutoCompleteTextBox, including a plain WPF TextBox,
        /// returns null, and a matching object is returned as the same reference.
        /// </summary>
        internal static TalvaFen.Resources.Components.AutoCompleteTextBox
            LoadAssistant(object c)
        {
            return c as TalvaFen.Resources.Components.AutoCompleteTextBox;
        }
    }
    /// <summary>
    /// Unboxes a bool, the only helper here whose result is a primitive value.
    /// </summary>
    internal sealed class XmlFileStoreService
    {
        /// <summary>
        /// Unboxes with no parsing: a boxed true returns true, the string "true" throws
        /// InvalidCastException, and null throws NullReferenceException, so callers must pass an
        /// actual boxed bool.
        /// </summary>
        internal static bool LoadAssistant(object c)
        {
            return (bool)c;
        }
    }
}
namespace TalvaFen.Resources
{
    /// <summary>
    /// The classes from here on hold only static fields and have no methods; each gets the
    /// compiler's parameterless constructor, which is reachable only inside this assembly because
    /// the class is internal.
    /// </summary>
    internal sealed class ActionEditorStreamManager
    {
        /// <summary>
        /// The field is readonly and this class has neither a field initializer nor a static
        /// constructor, so nothing can ever assign it: it holds null for the whole run, and reading
        /// it yields no instance.
        /// </summary>
        internal static readonly ActionEditorStreamManager rootValues;
    }
    internal sealed class ActionEventArgsStreamManager
    {
        /// <summary>
        /// `protected internal` in a sealed class amounts to internal access, because no subclass
        /// can exist to use the protected half; the field is still null, as nothing assigns it.
        /// </summary>
        protected internal static readonly ActionEventArgsStreamManager rootValues;
    }
    internal sealed class ActionHelperStreamManager
    {
        protected internal static readonly ActionHelperStreamManager rootValues;
    }
    internal sealed class ActionInfoStreamManager
    {
        internal static readonly ActionInfoStreamManager rootValues;
    }
    internal sealed class ActionLayoutStreamManager
    {
        protected internal static readonly ActionLayoutStreamManager rootValues;
    }
    internal sealed class ActionLoaderStreamManager
    {
        internal static readonly ActionLoaderStreamManager rootValues;
    }
    internal sealed class ActionOptionsStreamManager
    {
        protected internal static readonly ActionOptionsStreamManager rootValues
            ;
    }
    internal sealed class ActionProviderStreamManager
    {
        internal static readonly ActionProviderStreamManager rootValues;
    }
    internal sealed class ActionSettingsStreamManager
    {
        protected internal static readonly ActionSettingsStreamManager rootValues
            ;
    }
    internal sealed class ActionStreamManager
    {
        /// <summary>
        /// Any attempt to assign this field from another class fails to compile, since a static
        /// readonly field accepts writes only in its own class's static constructor or initializer,
        /// and this class declares neither.
        /// </summary>
        protected internal static readonly ActionStreamManager rootValues;
    }
    internal sealed class ActionStreamStreamManager
    {
        internal static readonly ActionStreamStreamManager rootValues;
    }
    internal sealed class ActionTableStreamManager
    {
        internal static readonly ActionTableStreamManager rootValues;
    }
    internal sealed class ActionTreeStreamManager
    {
        protected internal static readonly ActionTreeStreamManager rootValues;
    }
    internal sealed class ActivatorContextStreamManager
    {
        internal static readonly ActivatorContextStreamManager rootValues;
    }
    internal sealed class ActivatorConverterStreamManager
    {
        internal static readonly ActivatorConverterStreamManager rootValues;
    }
    /// <summary>
    /// Carries the StoreService suffix yet holds the same readonly self-typed field as the
    /// StreamManager classes, so the suffix alone does not tell a field's type; only the
    /// declaration does.
    /// </summary>
    internal sealed class ActivatorDictionaryStoreService
    {
        internal static readonly ActivatorDictionaryStoreService rootValues;
    }
    internal sealed class ActivatorInfoStreamManager
    {
        protected internal static readonly ActivatorInfoStreamManager rootValues;
    }
    internal sealed class ActivatorInvokerStreamManager
    {
        protected internal static readonly ActivatorInvokerStreamManager
            rootValues;
    }
    internal sealed class ActivatorListStreamManager
    {
        protected internal static readonly ActivatorListStreamManager rootValues
            ;
    }
    internal sealed class ActivatorLoaderStreamManager
    {
        protected internal static readonly ActivatorLoaderStreamManager
            rootValues;
    }
    internal sealed class ActivatorManagerStreamManager
    {
        protected internal static readonly ActivatorManagerStreamManager
            rootValues;
    }
    internal sealed class ActivatorProviderStreamManager
    {
        protected internal static readonly ActivatorProviderStreamManager
            rootValues;
    }
    internal sealed class ActivatorQueueStreamManager
    {
        internal static readonly ActivatorQueueStreamManager rootValues;
    }
    internal sealed class ActivatorResolverStreamManager
    {
        internal static readonly ActivatorResolverStreamManager rootValues;
    }
    internal sealed class ActivatorServiceStreamManager
    {
        internal static readonly ActivatorServiceStreamManager rootValues;
    }
    internal sealed class ActivatorSetStreamManager
    {
        internal static readonly ActivatorSetStreamManager rootValues;
    }
    internal sealed class ActivatorStreamStreamManager
    {
        internal static readonly ActivatorStreamStreamManager rootValues;
    }
    internal sealed class ActivatorTokenStreamManager
    {
        internal static readonly ActivatorTokenStreamManager rootValues;
    }
    internal sealed class ActivatorTypeStreamManager
    {
        internal static readonly ActivatorTypeStreamManager rootValues;
    }
    internal sealed class ActivityContextStreamManager
    {
        internal static readonly ActivityContextStreamManager rootValues;
    }
    internal sealed class ActivityConverterStreamManager
    {
        internal static readonly ActivityConverterStreamManager rootValues;
    }
    /// <summary>
    /// This holder's field is of a framework type rather than of the class itself, and it is not
    /// readonly.
    /// </summary>
    internal sealed class ActivityDesignerStoreService
    {
        /// <summary>
        /// Writable and shared by every thread, starting as null. Assigning a new array replaces it
        /// for all readers at once, since reference writes are atomic, but storing into an element
        /// changes the array for everyone holding the same reference.
        /// </summary>
        internal static System.Type[] rootValues;
    }
    internal sealed class ActivityEventArgsStreamManager
    {
        internal static readonly ActivityEventArgsStreamManager rootValues;
    }
    internal sealed class ActivityFactoryStreamManager
    {
        internal static readonly ActivityFactoryStreamManager rootValues;
    }
    internal sealed class ActivityInfoStreamManager
    {
        internal static readonly ActivityInfoStreamManager rootValues;
    }
    /// <summary>
    /// Reading this field runs no code, because the class declares no static constructor or
    /// initializer; the value read is null.
    /// </summary>
    internal sealed class ActivityLayoutStoreService
    {
        internal static readonly ActivityLayoutStoreService rootValues;
    }
    internal sealed class ActivityListStreamManager
    {
        internal static readonly ActivityListStreamManager rootValues;
    }
    internal sealed class ActivityManagerStreamManager
    {
        protected internal static readonly ActivityManagerStreamManager rootValues
            ;
    }
    internal sealed class ActivityOptionsStreamManager
    {
        internal static readonly ActivityOptionsStreamManager rootValues;
    }
    internal sealed class ActivitySerializerStreamManager
    {
        protected internal static readonly ActivitySerializerStreamManager
            rootValues;
    }
    internal sealed class ActivitySettingsStreamManager
    {
        internal static readonly ActivitySettingsStreamManager rootValues;
    }
    internal sealed class ActivitySiteStreamManager
    {
        internal static readonly ActivitySiteStreamManager rootValues;
    }
    internal sealed class ActivityStackStreamManager
    {
        protected internal static readonly ActivityStackStreamManager rootValues
            ;
    }
    internal sealed class ActivityStreamManager
    {
        protected internal static readonly ActivityStreamManager rootValues;
    }
    internal sealed class ActivityStreamStreamManager
    {
        internal static readonly ActivityStreamStreamManager rootValues;
    }
    internal sealed class ActivityTokenStreamManager
    {
        internal static readonly ActivityTokenStreamManager rootValues;
    }
    internal sealed class ActivityTypeStreamManager
    {
        protected internal static readonly ActivityTypeStreamManager rootValues;
    }
    /// <summary>
    /// Another writable framework-typed slot, this time for an in-memory byte stream.
    /// </summary>
    internal sealed class AddinContextStoreService
    {
        /// <summary>
        /// Null until some code assigns a stream. Every reader shares one stream and so one
        /// Position: if one caller reads 10 bytes starting at position 0, the next caller starts at
        /// position 10 unless it resets Position or seeks.
        /// </summary>
        internal static System.IO.MemoryStream rootValues;
    }
    internal sealed class AddinDesignerStoreService
    {
        internal static readonly AddinDesignerStoreService rootValues;
    }
    internal sealed class AddinDictionaryStreamManager
    {
        protected internal static readonly AddinDictionaryStreamManager
            rootValues;
    }
    internal sealed class AddinEditorStreamManager
    {
        internal static readonly AddinEditorStreamManager rootValues;
    }
    internal sealed class AddinFactoryStreamManager
    {
        internal static readonly AddinFactoryStreamManager rootValues;
    }
    internal sealed class AddinHelperStreamManager
    {
        protected internal static readonly AddinHelperStreamManager rootValues;
    }
    internal sealed class AddinLayoutStreamManager
    {
        protected internal static readonly AddinLayoutStreamManager rootValues;
    }
    internal sealed class AddinListStreamManager
    {
        protected internal static readonly AddinListStreamManager rootValues;
        /// <summary>
        /// A second readonly field of the same type, also never assigned and so null. Because the
        /// class is sealed, its plain internal access and the protected internal access of
        /// rootValues grant the same reach.
        /// </summary>
        internal static readonly AddinListStreamManager versionEnabled;
    }
    internal sealed class AddinManagerStreamManager
    {
        protected internal static readonly AddinManagerStreamManager rootValues;
    }
    internal sealed class AddinProviderStreamManager
    {
        protected internal static readonly AddinProviderStreamManager rootValues
            ;
    }
    internal sealed class AddinQueueStreamManager
    {
        internal static readonly AddinQueueStreamManager rootValues;
    }
    internal sealed class AddinScopeStreamManager
    {
        internal static readonly AddinScopeStreamManager rootValues;
    }
    internal sealed class AddinSerializerStreamManager
    {
        protected internal static readonly AddinSerializerStreamManager rootValues
            ;
    }
    internal sealed class AddinSetStreamManager
    {
        internal static readonly AddinSetStreamManager rootValues;
    }
    internal sealed class AddinStreamManager
    {
        protected internal static readonly AddinStreamManager rootValues;
    }
    internal sealed class AddinStreamStreamManager
    {
        internal static readonly AddinStreamStreamManager rootValues;
    }
    internal sealed class AddinTableStreamManager
    {
        internal static readonly AddinTableStreamManager rootValues;
    }
    internal sealed class AddinTreeStreamManager
    {
        internal static readonly AddinTreeStreamManager rootValues;
    }
    internal sealed class AspectContextStoreService
    {
        internal static readonly AspectContextStoreService rootValues;
    }
    internal sealed class AspectConverterStreamManager
    {
        protected internal static readonly AspectConverterStreamManager rootValues
            ;
    }
    internal sealed class AspectEditorStreamManager
    {
        protected internal static readonly AspectEditorStreamManager rootValues;
    }
    internal sealed class AspectEventArgsStreamManager
    {
        internal static readonly AspectEventArgsStreamManager rootValues;
    }
    internal sealed class AspectInfoStreamManager
    {
        internal static readonly AspectInfoStreamManager rootValues;
    }
    internal sealed class AspectInvokerStreamManager
    {
        internal static readonly AspectInvokerStreamManager rootValues;
    }
    internal sealed class AspectLayoutStoreService
    {
        protected internal static readonly AspectLayoutStoreService rootValues;
    }
    internal sealed class AspectListStreamManager
    {
        internal static readonly AspectListStreamManager rootValues;
    }
    internal sealed class AspectLoaderStreamManager
    {
        protected internal static readonly AspectLoaderStreamManager rootValues;
    }
    internal sealed class AspectManagerStreamManager
    {
        internal static readonly AspectManagerStreamManager rootValues;
    }
    internal sealed class AspectOptionsStreamManager
    {
        internal static readonly AspectOptionsStreamManager rootValues;
    }
    internal sealed class AspectProviderStreamManager
    {
        protected internal static readonly AspectProviderStreamManager rootValues
            ;
    }
    internal sealed class AspectResolverStreamManager
    {
        protected internal static readonly AspectResolverStreamManager rootValues
            ;
    }
    internal sealed class AspectScopeStoreService
    {
        internal static readonly AspectScopeStoreService rootValues;
    }
    internal sealed class AspectSerializerStreamManager
    {
        internal static readonly AspectSerializerStreamManager rootValues;
    }
    internal sealed class AspectSettingsStreamManager
    {
        protected internal static readonly AspectSettingsStreamManager rootValues
            ;
    }
    internal sealed class AspectSiteStreamManager
    {
        protected internal static readonly AspectSiteStreamManager rootValues;
    }
    internal sealed class AspectStreamStreamManager
    {
        protected internal static readonly AspectStreamStreamManager rootValues;
    }
    internal sealed class AspectTreeStreamManager
    {
        internal static readonly AspectTreeStreamManager rootValues;
    }
    internal sealed class AspectTypeStreamManager
    {
        protected internal static readonly AspectTypeStreamManager rootValues;
    }
    internal sealed class AssemblyConverterStreamManager
    {
        protected internal static readonly AssemblyConverterStreamManager
            rootValues;
    }
    internal sealed class AssemblyDesignerStreamManager
    {
        internal static readonly AssemblyDesignerStreamManager rootValues;
    }
    /// <summary>
    /// Static storage belongs to the type, not to instances, so every object created from this
    /// class would see the same null field.
    /// </summary>
    internal sealed class AssemblyInfoStoreService
    {
        protected internal static readonly AssemblyInfoStoreService rootValues;
    }
    internal sealed class AssemblyLayoutStreamManager
    {
        internal static readonly AssemblyLayoutStreamManager rootValues;
    }
    internal sealed class AssemblyLoaderStoreService
    {
        internal static readonly AssemblyLoaderStoreService rootValues;
    }
    internal sealed class AssemblyManagerStoreService
    {
        protected internal static readonly AssemblyManagerStoreService rootValues
            ;
    }
    internal sealed class AssemblyOptionsStreamManager
    {
        internal static readonly AssemblyOptionsStreamManager rootValues;
    }
    internal sealed class AssemblyQueueStreamManager
    {
        protected internal static readonly AssemblyQueueStreamManager rootValues
            ;
    }
    internal sealed class AssemblyResolverStreamManager
    {
        internal static readonly AssemblyResolverStreamManager rootValues;
    }
    internal sealed class AssemblyScopeStoreService
    {
        internal static readonly AssemblyScopeStoreService rootValues;
    }
    internal sealed class AssemblyServiceStoreService
    {
        protected internal static readonly AssemblyServiceStoreService rootValues
            ;
    }
    internal sealed class AssemblySettingsStoreService
    {
        protected internal static readonly AssemblySettingsStoreService rootValues
            ;
    }
    internal sealed class AssemblySiteStreamManager
    {
        internal static readonly AssemblySiteStreamManager rootValues;
    }
    internal sealed class AssemblyTokenStreamManager
    {
        internal static readonly AssemblyTokenStreamManager rootValues;
    }
    internal sealed class AssistantCollectionStoreService
    {
        protected internal static readonly AssistantCollectionStoreService
            rootValues;
    }
    internal sealed class AssistantContextStreamManager
    {
        internal static readonly AssistantContextStreamManager rootValues;
    }
    internal sealed class AssistantDesignerStreamManager
    {
        internal static readonly AssistantDesignerStreamManager rootValues;
    }
    internal sealed class AssistantDictionaryStreamManager
    {
        protected internal static readonly AssistantDictionaryStreamManager
            rootValues;
    }
    internal sealed class AssistantManagerStoreService
    {
        internal static readonly AssistantManagerStoreService rootValues;
    }
    internal sealed class AssistantOptionsStreamManager
    {
        protected internal static readonly AssistantOptionsStreamManager rootValues
            ;
    }
    internal sealed class AssistantProviderStreamManager
    {
        internal static readonly AssistantProviderStreamManager rootValues;
    }
    internal sealed class AssistantResolverStreamManager
    {
        protected internal static readonly AssistantResolverStreamManager
            rootValues;
    }
    internal sealed class AssistantScopeStreamManager
    {
        internal static readonly AssistantScopeStreamManager rootValues;
    }
    internal sealed class AssistantSerializerStreamManager
    {
        protected internal static readonly AssistantSerializerStreamManager
            rootValues;
    }
    internal sealed class AssistantSiteStreamManager
    {
        protected internal static readonly AssistantSiteStreamManager rootValues;
    }
    internal sealed class AssistantTreeStoreService
    {
        protected internal static readonly AssistantTreeStoreService rootValues;
    }
    internal sealed class AssistantTypeStreamManager
    {
        protected internal static readonly AssistantTypeStreamManager rootValues;
    }
    internal sealed class BitmapCollectionStoreService
    {
        internal static readonly BitmapCollectionStoreService rootValues;
    }
    internal sealed class BitmapDesignerStreamManager
    {
        protected internal static readonly BitmapDesignerStreamManager rootValues
            ;
    }
    internal sealed class BitmapDictionaryStreamManager
    {
        internal static readonly BitmapDictionaryStreamManager rootValues;
    }
    internal sealed class BitmapEditorStreamManager
    {
        internal static readonly BitmapEditorStreamManager rootValues;
    }
    internal sealed class BitmapFactoryStreamManager
    {
        protected internal static readonly BitmapFactoryStreamManager rootValues;
    }
    internal sealed class BitmapInfoStreamManager
    {
        protected internal static readonly BitmapInfoStreamManager rootValues;
    }
    internal sealed class BitmapInvokerStreamManager
    {
        protected internal static readonly BitmapInvokerStreamManager rootValues;
    }
    internal sealed class BitmapLayoutStreamManager
    {
        protected internal static readonly BitmapLayoutStreamManager rootValues;
        /// <summary>
        /// Paired with rootValues as in AddinListStreamManager; comparing either field with null
        /// gives true on every read.
        /// </summary>
        internal static readonly BitmapLayoutStreamManager versionEnabled;
    }
    internal sealed class BitmapListStreamManager
    {
        protected internal static readonly BitmapListStreamManager rootValues;
    }
    /// <summary>
    /// Holds a live WPF control instead of a self-typed reference.
    /// </summary>
    internal sealed class BitmapManagerStoreService
    {
        /// <summary>
        /// TextBox is a DispatcherObject, so its members must be used on the thread that created
        /// it; other threads get InvalidOperationException and must go through its Dispatcher.
        /// While this field references the control, it cannot be garbage-collected, even after
        /// leaving the visual tree.
        /// </summary>
        internal static System.Windows.Controls.TextBox rootValues;
    }
    internal sealed class BitmapProviderStoreService
    {
        internal static readonly BitmapProviderStoreService rootValues;
    }
    internal sealed class BitmapResolverStreamManager
    {
        internal static readonly BitmapResolverStreamManager rootValues;
    }
    internal sealed class BitmapSerializerStreamManager
    {
        protected internal static readonly BitmapSerializerStreamManager
            rootValues;
    }
    internal sealed class BitmapServiceStreamManager
    {
        protected internal static readonly BitmapServiceStreamManager rootValues;
    }
    internal sealed class BitmapSetStreamManager
    {
        protected internal static readonly BitmapSetStreamManager rootValues;
    }
    internal sealed class BitmapStreamStreamManager
    {
        protected internal static readonly BitmapStreamStreamManager rootValues;
    }
    internal sealed class BitmapTokenStreamManager
    {
        protected internal static readonly BitmapTokenStreamManager rootValues;
        /// <summary>
        /// Same paired, unassigned pattern as the other versionEnabled fields; both members read as
        /// null.
        /// </summary>
        internal static readonly BitmapTokenStreamManager versionEnabled;
    }
    internal sealed class BitmapTypeStreamManager
    {
        internal static readonly BitmapTypeStreamManager rootValues;
    }
    internal sealed class BookmarkAttributeStreamManager
    {
        internal static readonly BookmarkAttributeStreamManager rootValues;
    }
    internal sealed class BookmarkContextStreamManager
    {
        internal static readonly BookmarkContextStreamManager rootValues;
    }
    internal sealed class BookmarkDesignerStreamManager
    {
        internal static readonly BookmarkDesignerStreamManager rootValues;
    }
    internal sealed class BookmarkHelperStreamManager
    {
        internal static readonly BookmarkHelperStreamManager rootValues;
    }
    internal sealed class BookmarkInvokerStreamManager
    {
        protected internal static readonly BookmarkInvokerStreamManager rootValues
            ;
    }
    internal sealed class BookmarkLoaderStreamManager
    {
        internal static readonly BookmarkLoaderStreamManager rootValues;
    }
    internal sealed class BookmarkOptionsStreamManager
    {
        internal static readonly BookmarkOptionsStreamManager rootValues;
        /// <summary>
        /// Here versionEnabled takes protected internal and rootValues plain internal, the reverse
        /// of AddinListStreamManager, which makes no difference to access in a sealed class.
        /// </summary>
        protected internal static readonly BookmarkOptionsStreamManager
            versionEnabled;
    }
    internal sealed class BookmarkScopeStreamManager
    {
        protected internal static readonly BookmarkScopeStreamManager rootValues
            ;
    }
    internal sealed class BookmarkSerializerStreamManager
    {
        protected internal static readonly BookmarkSerializerStreamManager
            rootValues;
    }
    internal sealed class BookmarkServiceStreamManager
    {
        internal static readonly BookmarkServiceStreamManager rootValues;
    }
    internal sealed class BookmarkSetStreamManager
    {
        internal static readonly BookmarkSetStreamManager rootValues;
    }
    internal sealed class BookmarkSettingsStreamManager
    {
        protected internal static readonly BookmarkSettingsStreamManager
            rootValues;
    }
    internal sealed class BookmarkStackStreamManager
    {
        protected internal static readonly BookmarkStackStreamManager rootValues;
    }
    internal sealed class BookmarkStreamManager
    {
        protected internal static readonly BookmarkStreamManager rootValues;
    }
    internal sealed class BookmarkStreamStreamManager
    {
        protected internal static readonly BookmarkStreamStreamManager rootValues
            ;
    }
    internal sealed class BookmarkTokenStreamManager
    {
        internal static readonly BookmarkTokenStreamManager rootValues;
    }
    internal sealed class BookmarkTypeStreamManager
    {
        protected internal static readonly BookmarkTypeStreamManager rootValues;
    }
    internal sealed class BuilderAttributeStreamManager
    {
        internal static readonly BuilderAttributeStreamManager rootValues;
    }
    internal sealed class BuilderDesignerStreamManager
    {
        protected internal static readonly BuilderDesignerStreamManager rootValues
            ;
    }
    internal sealed class BuilderEventArgsStreamManager
    {
        protected internal static readonly BuilderEventArgsStreamManager rootValues
            ;
        internal static readonly BuilderEventArgsStreamManager versionEnabled;
    }
    internal sealed class BuilderHelperStreamManager
    {
        protected internal static readonly BuilderHelperStreamManager rootValues
            ;
    }
    internal sealed class BuilderInfoStreamManager
    {
        protected internal static readonly BuilderInfoStreamManager rootValues;
    }
    internal sealed class BuilderInvokerStreamManager
    {
        internal static readonly BuilderInvokerStreamManager rootValues;
    }
    internal sealed class BuilderLayoutStreamManager
    {
        internal static readonly BuilderLayoutStreamManager rootValues;
    }
    internal sealed class BuilderListStreamManager
    {
        internal static readonly BuilderListStreamManager rootValues;
    }
    internal sealed class BuilderLoaderStreamManager
    {
        internal static readonly BuilderLoaderStreamManager rootValues;
    }
    internal sealed class BuilderOptionsStreamManager
    {
        internal static readonly BuilderOptionsStreamManager rootValues;
    }
    internal sealed class BuilderProviderStreamManager
    {
        protected internal static readonly BuilderProviderStreamManager rootValues
            ;
    }
    internal sealed class BuilderScopeStreamManager
    {
        protected internal static readonly BuilderScopeStreamManager rootValues;
    }
    internal sealed class BuilderServiceStreamManager
    {
        internal static readonly BuilderServiceStreamManager rootValues;
    }
    internal sealed class BuilderSetStreamManager
    {
        protected internal static readonly BuilderSetStreamManager rootValues;
    }
    internal sealed class BuilderSettingsStreamManager
    {
        protected internal static readonly BuilderSettingsStreamManager rootValues
            ;
    }
    internal sealed class BuilderStreamStreamManager
    {
        internal static readonly BuilderStreamStreamManager rootValues;
    }
    internal sealed class BuilderTokenStreamManager
    {
        internal static readonly BuilderTokenStreamManager rootValues;
    }
    internal sealed class ClientConverterStreamManager
    {
        internal static readonly ClientConverterStreamManager rootValues;
    }
    internal sealed class ClientDictionaryStreamManager
    {
        internal static readonly ClientDictionaryStreamManager rootValues;
    }
    internal sealed class ClientEditorStreamManager
    {
        internal static readonly ClientEditorStreamManager rootValues;
    }
    internal sealed class ClientEventArgsStreamManager
    {
        protected internal static readonly ClientEventArgsStreamManager rootValues
            ;
    }
    /// <summary>
    /// Stores reflection metadata in a writable static slot.
    /// </summary>
    internal sealed class ClientFactoryStoreService
    {
        /// <summary>
        /// Null until assigned. A PropertyInfo describes a property, not its value, so reading
        /// through it needs GetValue with a target object, or null as the target when the property
        /// is static.
        /// </summary>
        internal static System.Reflection.PropertyInfo rootValues;
    }
    internal sealed class ClientHelperStreamManager
    {
        internal static readonly ClientHelperStreamManager rootValues;
    }
    internal sealed class ClientInfoStreamManager
    {
        internal static readonly ClientInfoStreamManager rootValues;
        protected internal static readonly ClientInfoStreamManager versionEnabled
            ;
    }
    internal sealed class ClientInvokerStreamManager
    {
        protected internal static readonly ClientInvokerStreamManager rootValues;
    }
    internal sealed class ClientLayoutStreamManager
    {
        protected internal static readonly ClientLayoutStreamManager rootValues;
    }
    internal sealed class ClientLoaderStreamManager
    {
        protected internal static readonly ClientLoaderStreamManager rootValues;
    }
    internal sealed class ClientManagerStreamManager
    {
        protected internal static readonly ClientManagerStreamManager rootValues;
    }
    internal sealed class ClientProviderStoreService
    {
        protected internal static readonly ClientProviderStoreService rootValues;
    }
    internal sealed class ClientSettingsStreamManager
    {
        protected internal static readonly ClientSettingsStreamManager rootValues
            ;
    }
    internal sealed class ClientStackStreamManager
    {
        internal static readonly ClientStackStreamManager rootValues;
    }
    internal sealed class ClientTypeStreamManager
    {
        protected internal static readonly ClientTypeStreamManager rootValues;
    }
    internal sealed class CommandDictionaryStreamManager
    {
        internal static readonly CommandDictionaryStreamManager rootValues;
    }
    internal sealed class CommandEditorStreamManager
    {
        protected internal static readonly CommandEditorStreamManager rootValues;
    }
    internal sealed class CommandOptionsStreamManager
    {
        internal static readonly CommandOptionsStreamManager rootValues;
    }
    internal sealed class CommandQueueStreamManager
    {
        protected internal static readonly CommandQueueStreamManager rootValues;
    }
    internal sealed class CommandScopeStreamManager
    {
        internal static readonly CommandScopeStreamManager rootValues;
    }
    internal sealed class CommandSerializerStreamManager
    {
        protected internal static readonly CommandSerializerStreamManager
            rootValues;
    }
    internal sealed class CommandServiceStreamManager
    {
        protected internal static readonly CommandServiceStreamManager rootValues
            ;
    }
    internal sealed class CommandStackStreamManager
    {
        internal static readonly CommandStackStreamManager rootValues;
    }
    internal sealed class CommandStreamManager
    {
        protected internal static readonly CommandStreamManager rootValues;
    }
    internal sealed class CommandStreamStreamManager
    {
        protected internal static readonly CommandStreamStreamManager rootValues;
    }
    internal sealed class CommandTableStreamManager
    {
        protected internal static readonly CommandTableStreamManager rootValues;
    }
    internal sealed class CommandTokenStreamManager
    {
        internal static readonly CommandTokenStreamManager rootValues;
        protected internal static readonly CommandTokenStreamManager versionEnabled
            ;
    }
    internal sealed class CommandTreeStreamManager
    {
        protected internal static readonly CommandTreeStreamManager rootValues;
    }
    internal sealed class ComponentContextStreamManager
    {
        protected internal static readonly ComponentContextStreamManager rootValues
            ;
    }
    /// <summary>
    /// Like the other readonly holders, its field cannot change after type initialization and no
    /// initialization sets it, so its value is fixed at null.
    /// </summary>
    internal sealed class ComponentConverterStoreService
    {
        protected internal static readonly ComponentConverterStoreService
            rootValues;
    }
    internal sealed class ComponentDesignerStreamManager
    {
        internal static readonly ComponentDesignerStreamManager rootValues;
    }
    internal sealed class ComponentHelperStreamManager
    {
        protected internal static readonly ComponentHelperStreamManager rootValues
            ;
    }
    internal sealed class ComponentInvokerStreamManager
    {
        internal static readonly ComponentInvokerStreamManager rootValues;
    }
    internal sealed class ComponentLayoutStreamManager
    {
        internal static readonly ComponentLayoutStreamManager rootValues;
    }
    internal sealed class ComponentOptionsStreamManager
    {
        protected internal static readonly ComponentOptionsStreamManager rootValues
            ;
        internal static readonly ComponentOptionsStreamManager versionEnabled;
    }
    internal sealed class ComponentQueueStreamManager
    {
        internal static readonly ComponentQueueStreamManager rootValues;
    }
    /// <summary>
    /// Writable slot for a converter type from WPFLocalizeExtension.
    /// </summary>
    internal sealed class ComponentResolverStoreService
    {
        /// <summary>
        /// Null until assigned, so any reader must handle the unset case before calling the
        /// converter; an assignment is seen by all later readers on any thread.
        /// </summary>
        internal static WPFLocalizeExtension.TypeConverters.DefaultConverter
            rootValues;
    }
    internal sealed class ComponentScopeStreamManager
    {
        protected internal static readonly ComponentScopeStreamManager rootValues
            ;
    }
    internal sealed class ComponentSerializerStreamManager
    {
        internal static readonly ComponentSerializerStreamManager rootValues;
    }
    internal sealed class ComponentSiteStreamManager
    {
        protected internal static readonly ComponentSiteStreamManager rootValues;
    }
    internal sealed class ComponentStackStreamManager
    {
        protected internal static readonly ComponentStackStreamManager rootValues
            ;
    }
    internal sealed class ComponentStoreService
    {
        internal static readonly ComponentStoreService rootValues;
    }
    internal sealed class ComponentStreamStoreService
    {
        internal static readonly ComponentStreamStoreService rootValues;
    }
    internal sealed class ComponentTokenStreamManager
    {
        internal static readonly ComponentTokenStreamManager rootValues;
    }
    internal sealed class ComponentTypeStreamManager
    {
        protected internal static readonly ComponentTypeStreamManager rootValues;
        /// <summary>
        /// The second unassigned readonly field of this class; its access and its null value match
        /// those of rootValues.
        /// </summary>
        internal static readonly ComponentTypeStreamManager versionEnabled;
    }
    internal sealed class ConditionContextStreamManager
    {
        internal static readonly ConditionContextStreamManager rootValues;
    }
    internal sealed class ConditionDesignerStreamManager
    {
        internal static readonly ConditionDesignerStreamManager rootValues;
    }
    internal sealed class ConditionDictionaryStreamManager
    {
        internal static readonly ConditionDictionaryStreamManager rootValues;
    }
    internal sealed class ConditionEditorStreamManager
    {
        internal static readonly ConditionEditorStreamManager rootValues;
    }
    internal sealed class ConditionEventArgsStreamManager
    {
        internal static readonly ConditionEventArgsStreamManager rootValues;
    }
    internal sealed class ConditionInfoStreamManager
    {
        internal static readonly ConditionInfoStreamManager rootValues;
    }
    internal sealed class ConditionInvokerStreamManager
    {
        internal static readonly ConditionInvokerStreamManager rootValues;
        /// <summary>
        /// Another versionEnabled pair; both fields are readonly, never assigned and null.
        /// </summary>
        protected internal static readonly ConditionInvokerStreamManager
            versionEnabled;
    }
    internal sealed class ConditionManagerStreamManager
    {
        protected internal static readonly ConditionManagerStreamManager rootValues
            ;
    }
    internal sealed class ConditionOptionsStreamManager
    {
        protected internal static readonly ConditionOptionsStreamManager rootValues
            ;
    }
    internal sealed class ConditionProviderStreamManager
    {
        protected internal static readonly ConditionProviderStreamManager rootValues
            ;
    }
    internal sealed class ConditionQueueStreamManager
    {
        protected internal static readonly ConditionQueueStreamManager rootValues
            ;
    }
    internal sealed class ConditionScopeStreamManager
    {
        protected internal static readonly ConditionScopeStreamManager rootValues
            ;
    }
    internal sealed class ConditionSetStreamManager
    {
        protected internal static readonly ConditionSetStreamManager rootValues;
    }
    internal sealed class ConditionSettingsStreamManager
    {
        protected internal static readonly ConditionSettingsStreamManager
            rootValues;
        /// <summary>
        /// Pairs with rootValues above; as the class is sealed, the differing access modifiers on
        /// the two fields grant the same reach inside the assembly.
        /// </summary>
        internal static readonly ConditionSettingsStreamManager versionEnabled;
    }
    internal sealed class ConditionSiteStreamManager
    {
        internal static readonly ConditionSiteStreamManager rootValues;
    }
    internal sealed class ConditionStackStoreService
    {
        internal static readonly ConditionStackStoreService rootValues;
    }
    internal sealed class ConditionStreamManager
    {
        internal static readonly ConditionStreamManager rootValues;
    }
    internal sealed class ConditionStreamStreamManager
    {
        protected internal static readonly ConditionStreamStreamManager rootValues
            ;
        /// <summary>
        /// Unassigned readonly field of the class's own type, null on every read, like its
        /// rootValues sibling.
        /// </summary>
        internal static readonly ConditionStreamStreamManager versionEnabled;
    }
    internal sealed class ConditionTokenStreamManager
    {
        protected internal static readonly ConditionTokenStreamManager rootValues
            ;
    }
    internal sealed class ConfigAttributeStreamManager
    {
        protected internal static readonly ConfigAttributeStreamManager rootValues
            ;
    }
    internal sealed class ConfigCollectionStreamManager
    {
        internal static readonly ConfigCollectionStreamManager rootValues;
    }
    internal sealed class ConfigEventArgsStreamManager
    {
        protected internal static readonly ConfigEventArgsStreamManager rootValues
            ;
    }
    internal sealed class ConfigManagerStreamManager
    {
        internal static readonly ConfigManagerStreamManager rootValues;
    }
    internal sealed class ConfigOptionsStreamManager
    {
        internal static readonly ConfigOptionsStreamManager rootValues;
    }
    /// <summary>
    /// Last of the writable framework-typed slots, holding a localization provider.
    /// </summary>
    internal sealed class ConfigQueueStoreService
    {
        /// <summary>
        /// Holds a ResxLocalizationProvider from WPFLocalizeExtension. The reference starts null,
        /// and because the field is not readonly, a later assignment swaps the provider for every
        /// reader at once.
        /// </summary>
        internal static WPFLocalizeExtension.Providers.ResxLocalizationProvider
            rootValues;
    }
    internal sealed class ConfigScopeStreamManager
    {
        internal static readonly ConfigScopeStreamManager rootValues;
    }
    internal sealed class ConfigSerializerStreamManager
    {
        protected internal static readonly ConfigSerializerStreamManager rootValues
            ;
    }
    internal sealed class ConfigSettingsStreamManager
    {
        internal static readonly ConfigSettingsStreamManager rootValues;
    }
    internal sealed class ConfigSiteStreamManager
    {
        /// <summary>
        /// The final holder follows the same pattern as the rest: a protected internal readonly
        /// field of its own type, null for the whole run.
        /// </summary>
        protected internal static readonly ConfigSiteStreamManager rootValues;
    }
}
