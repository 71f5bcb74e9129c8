/*
 * Declares a flat set of internal sealed holder classes, grouped into regions by a leading word,
 * each carrying only static members and no instance state. Most hold one static readonly field
 * typed as the declaring class itself, and a few add a second field of the same kind. None of
 * those fields has an initializer, and no class has a static constructor, so this code leaves them
 * all at null. A few classes instead expose writable static fields of ordinary types: a list of
 * string pairs, an object array, a byte array, a MemoryStream, a Type, a string and two PluginCore
 * structures. Those writable fields are the only state here that other code can set and share
 * process-wide. No class calls another, so no call order is required, and the single method
 * forwards to string.Format.
 */
namespace TalvaFen.Plugins
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using System.Xml.XPath;

    #region activator
    /// <summary>
    /// Like every holder below, this class declares no constructor, so the language supplies a
    /// parameterless one. An instance created with it carries nothing, because every member is
    /// static and lives once per type rather than per object. Only a field initializer or a static
    /// constructor inside this same class can give its static readonly fields a value. An
    /// assignment from any other class fails to compile, so populating one means editing the class
    /// itself.
    /// </summary>
    internal sealed class ActivatorLayoutStreamManager
    {
        /// <summary>
        /// Nothing assigns this, so a read yields null. Calling a member through it throws
        /// NullReferenceException rather than reaching some default instance.
        /// </summary>
        internal static readonly ActivatorLayoutStreamManager rootValues;

        /// <summary>
        /// This is separate storage from rootValues and is equally left at null. Marking it
        /// protected internal on a sealed class adds no reach beyond internal, because no type can
        /// derive from it. Code anywhere in this assembly can read it, and code outside cannot.
        /// </summary>
        protected internal static readonly ActivatorLayoutStreamManager versionEnabled;
    }

    internal sealed class ActivatorOptionsStreamManager
    {
        internal static readonly ActivatorOptionsStreamManager rootValues;
    }

    internal sealed class ActivatorScopeStreamManager
    {
        protected internal static readonly ActivatorScopeStreamManager rootValues;
    }

    internal sealed class ActivatorSettingsStreamManager
    {
        internal static readonly ActivatorSettingsStreamManager rootValues;
    }

    internal sealed class ActivatorSiteStreamManager
    {
        internal static readonly ActivatorSiteStreamManager rootValues;
    }

    internal sealed class ActivatorStackStreamManager
    {
        /// <summary>
        /// The modifiers here are the reverse of the pair above: rootValues is protected internal
        /// and versionEnabled is internal. Because the class is sealed, both reach exactly the same
        /// code, so swapping the modifiers changes nothing about who can read them.
        /// </summary>
        protected internal static readonly ActivatorStackStreamManager rootValues;

        /// <summary>
        /// This field is null independently of rootValues. A null check on one says nothing about
        /// the other, although as written both stay unset.
        /// </summary>
        internal static readonly ActivatorStackStreamManager versionEnabled;
    }

    internal sealed class ActivatorStreamManager
    {
        protected internal static readonly ActivatorStreamManager rootValues;
    }

    internal sealed class ActivatorTableStreamManager
    {
        internal static readonly ActivatorTableStreamManager rootValues;
    }

    internal sealed class ActivatorTreeStreamManager
    {
        internal static readonly ActivatorTreeStreamManager rootValues;
    }
    #endregion

    #region activity
    internal sealed class ActivityAttributeStreamManager
    {
        /// <summary>
        /// This pair is two static slots of the same type with no link between them. Reading either
        /// before any change to this class gives null.
        /// </summary>
        internal static readonly ActivityAttributeStreamManager rootValues;

        /// <summary>
        /// Like the other versionEnabled fields, this one is readonly, so a value can only come
        /// from code placed inside this class.
        /// </summary>
        protected internal static readonly ActivityAttributeStreamManager versionEnabled;
    }

    internal sealed class ActivityDesignerStreamManager
    {
        protected internal static readonly ActivityDesignerStreamManager rootValues;
    }

    internal sealed class ActivityInvokerStreamManager
    {
        internal static readonly ActivityInvokerStreamManager rootValues;
    }

    internal sealed class ActivityLoaderStreamManager
    {
        protected internal static readonly ActivityLoaderStreamManager rootValues;
    }

    internal sealed class ActivityProviderStreamManager
    {
        protected internal static readonly ActivityProviderStreamManager rootValues;
    }

    internal sealed class ActivityQueueStreamManager
    {
        internal static readonly ActivityQueueStreamManager rootValues;
    }

    internal sealed class ActivityResolverStreamManager
    {
        protected internal static readonly ActivityResolverStreamManager rootValues;
    }

    internal sealed class ActivityScopeStreamManager
    {
        /// <summary>
        /// Read together with versionEnabled below, both references compare equal under ==, because
        /// each is null rather than pointing at a shared instance.
        /// </summary>
        internal static readonly ActivityScopeStreamManager rootValues;

        /// <summary>
        /// The slot is shared by all threads, since it is static. It cannot change after type
        /// initialization because it is readonly, so concurrent reads need no coordination.
        /// </summary>
        protected internal static readonly ActivityScopeStreamManager versionEnabled;
    }

    internal sealed class ActivityServiceStreamManager
    {
        internal static readonly ActivityServiceStreamManager rootValues;
    }

    internal sealed class ActivitySetStreamManager
    {
        internal static readonly ActivitySetStreamManager rootValues;
    }

    internal sealed class ActivityTableStreamManager
    {
        internal static readonly ActivityTableStreamManager rootValues;
    }

    internal sealed class ActivityTreeStreamManager
    {
        protected internal static readonly ActivityTreeStreamManager rootValues;
    }
    #endregion

    #region addin
    internal sealed class AddinCollectionStreamManager
    {
        protected internal static readonly AddinCollectionStreamManager rootValues;
    }

    internal sealed class AddinContextStreamManager
    {
        internal static readonly AddinContextStreamManager rootValues;
    }

    internal sealed class AddinConverterStreamManager
    {
        protected internal static readonly AddinConverterStreamManager rootValues;
    }

    internal sealed class AddinInfoStreamManager
    {
        protected internal static readonly AddinInfoStreamManager rootValues;
    }

    internal sealed class AddinInvokerStreamManager
    {
        protected internal static readonly AddinInvokerStreamManager rootValues;
    }

    internal sealed class AddinSiteStreamManager
    {
        internal static readonly AddinSiteStreamManager rootValues;
    }

    internal sealed class AddinStackStreamManager
    {
        protected internal static readonly AddinStackStreamManager rootValues;
    }

    internal sealed class AddinTokenStreamManager
    {
        internal static readonly AddinTokenStreamManager rootValues;
    }
    #endregion

    #region aspect
    internal sealed class AspectDictionaryStreamManager
    {
        internal static readonly AspectDictionaryStreamManager rootValues;
    }

    internal sealed class AspectHelperStreamManager
    {
        protected internal static readonly AspectHelperStreamManager rootValues;
    }

    internal sealed class AspectQueueStreamManager
    {
        protected internal static readonly AspectQueueStreamManager rootValues;
    }

    internal sealed class AspectServiceStreamManager
    {
        internal static readonly AspectServiceStreamManager rootValues;
    }

    internal sealed class AspectSetStreamManager
    {
        protected internal static readonly AspectSetStreamManager rootValues;
    }

    internal sealed class AspectStackStreamManager
    {
        protected internal static readonly AspectStackStreamManager rootValues;
    }

    internal sealed class AspectStreamManager
    {
        internal static readonly AspectStreamManager rootValues;
    }

    internal sealed class AspectTableStreamManager
    {
        protected internal static readonly AspectTableStreamManager rootValues;
    }

    internal sealed class AspectTokenStreamManager
    {
        internal static readonly AspectTokenStreamManager rootValues;
    }
    #endregion

    #region assembly
    internal sealed class AssemblyAttributeStreamManager
    {
        internal static readonly AssemblyAttributeStreamManager rootValues;
    }

    internal sealed class AssemblyCollectionStreamManager
    {
        internal static readonly AssemblyCollectionStreamManager rootValues;
    }

    internal sealed class AssemblyDictionaryStreamManager
    {
        /// <summary>
        /// This is the same two-field layout as in the activator and activity regions: each field
        /// is typed as this class and is given no value here.
        /// </summary>
        protected internal static readonly AssemblyDictionaryStreamManager rootValues;

        /// <summary>
        /// The field is internal while its partner is protected internal, but the sealed class
        /// makes those equivalent.
        /// </summary>
        internal static readonly AssemblyDictionaryStreamManager versionEnabled;
    }

    internal sealed class AssemblyFactoryStreamManager
    {
        protected internal static readonly AssemblyFactoryStreamManager rootValues;
    }

    internal sealed class AssemblyHelperStreamManager
    {
        protected internal static readonly AssemblyHelperStreamManager rootValues;
    }

    internal sealed class AssemblySetStreamManager
    {
        internal static readonly AssemblySetStreamManager rootValues;
    }

    internal sealed class AssemblyStackStreamManager
    {
        /// <summary>
        /// As in the stack holders of other regions, this class pairs a protected internal
        /// rootValues with an internal versionEnabled, and both are left at null.
        /// </summary>
        protected internal static readonly AssemblyStackStreamManager rootValues;

        /// <summary>
        /// Adding an initializer here would run during this class's type initialization, before the
        /// first access to any static member of the class.
        /// </summary>
        internal static readonly AssemblyStackStreamManager versionEnabled;
    }

    /// <summary>
    /// This class and AssemblyStreamStreamManager just below have near-identical names but are
    /// distinct types. Each has its own static storage, so a value placed in one never appears in
    /// the other.
    /// </summary>
    internal sealed class AssemblyStreamManager
    {
        protected internal static readonly AssemblyStreamManager rootValues;
    }

    internal sealed class AssemblyStreamStreamManager
    {
        internal static readonly AssemblyStreamStreamManager rootValues;
    }

    internal sealed class AssemblyTreeStreamManager
    {
        protected internal static readonly AssemblyTreeStreamManager rootValues;
    }

    internal sealed class AssemblyTypeStreamManager
    {
        internal static readonly AssemblyTypeStreamManager rootValues;
    }
    #endregion

    #region assistant
    internal sealed class AssistantConverterStreamManager
    {
        protected internal static readonly AssistantConverterStreamManager rootValues;
    }

    internal sealed class AssistantHelperStreamManager
    {
        protected internal static readonly AssistantHelperStreamManager rootValues;
    }

    internal sealed class AssistantLayoutStreamManager
    {
        internal static readonly AssistantLayoutStreamManager rootValues;
    }

    internal sealed class AssistantListStreamManager
    {
        protected internal static readonly AssistantListStreamManager rootValues;
    }

    internal sealed class AssistantQueueStreamManager
    {
        internal static readonly AssistantQueueStreamManager rootValues;
    }

    internal sealed class AssistantServiceStreamManager
    {
        /// <summary>
        /// Both fields of this class are unset. A caller that needs an instance has to create one
        /// with the implicit constructor, and that instance has no state of its own.
        /// </summary>
        protected internal static readonly AssistantServiceStreamManager rootValues;

        /// <summary>
        /// This is null, like its neighbour rootValues. It is readonly, so replacing it at run time
        /// from outside the class is not possible.
        /// </summary>
        internal static readonly AssistantServiceStreamManager versionEnabled;
    }

    internal sealed class AssistantStreamStreamManager
    {
        /// <summary>
        /// Unlike the self-typed fields, this one is writable and typed as a list of string pairs.
        /// It stays null until some code assigns a list, and any code in the assembly can then
        /// replace the whole list or change its contents. Because it is a list and not a
        /// dictionary, repeated keys are kept: adding ("a", "1") and then ("a", "2") leaves Count
        /// at 2, and a search by key finds whichever match it meets first. KeyValuePair is a
        /// struct, so changing an entry means storing a new pair at that index. List&lt;T&gt; does
        /// no locking itself, so threads sharing this field have to coordinate their writes.
        /// </summary>
        internal static List<KeyValuePair<string, string>> rootValues;
    }

    internal sealed class AssistantTokenStreamManager
    {
        internal static readonly AssistantTokenStreamManager rootValues;
    }
    #endregion

    #region bitmap
    internal sealed class BitmapAttributeStreamManager
    {
        internal static readonly BitmapAttributeStreamManager rootValues;
    }

    internal sealed class BitmapContextStreamManager
    {
        protected internal static readonly BitmapContextStreamManager rootValues;
    }

    internal sealed class BitmapEventArgsStreamManager
    {
        internal static readonly BitmapEventArgsStreamManager rootValues;
        /// <summary>
        /// Forwards to string.Format(IFormatProvider, string, object[]). Because g is already an
        /// object[], it binds as the params array itself, so its elements fill {0}, {1} and so on.
        /// With e as CultureInfo.InvariantCulture, f as "{0:N2}" and g as { 1234.5 }, the result is
        /// "1,234.50"; under a de-DE culture it becomes "1.234,50". A null e falls back to the
        /// current culture, and null elements print as empty text. A null f or a null g throws
        /// ArgumentNullException, and {1} with only one element throws FormatException.
        /// </summary>
        internal static string LoadAssistant(System.IFormatProvider e, string f, object[] g) => string.Format(e, f, g);
    }

    internal sealed class BitmapHelperStreamManager
    {
        internal static readonly BitmapHelperStreamManager rootValues;
    }

    internal sealed class BitmapManagerStreamManager
    {
        internal static readonly BitmapManagerStreamManager rootValues;
    }

    internal sealed class BitmapOptionsStreamManager
    {
        protected internal static readonly BitmapOptionsStreamManager rootValues;
    }

    internal sealed class BitmapScopeStreamManager
    {
        protected internal static readonly BitmapScopeStreamManager rootValues;
    }

    internal sealed class BitmapSiteStreamManager
    {
        protected internal static readonly BitmapSiteStreamManager rootValues;
    }

    internal sealed class BitmapStackStreamManager
    {
        internal static readonly BitmapStackStreamManager rootValues;
    }

    internal sealed class BitmapStreamManager
    {
        protected internal static readonly BitmapStreamManager rootValues;
    }

    internal sealed class BitmapTreeStreamManager
    {
        protected internal static readonly BitmapTreeStreamManager rootValues;
    }
    #endregion

    #region bookmark
    internal sealed class BookmarkCollectionStreamManager
    {
        protected internal static readonly BookmarkCollectionStreamManager rootValues;
    }

    internal sealed class BookmarkDictionaryStreamManager
    {
        protected internal static readonly BookmarkDictionaryStreamManager rootValues;
    }

    internal sealed class BookmarkFactoryStreamManager
    {
        protected internal static readonly BookmarkFactoryStreamManager rootValues;
    }

    internal sealed class BookmarkListStreamManager
    {
        protected internal static readonly BookmarkListStreamManager rootValues;
    }

    internal sealed class BookmarkSiteStreamManager
    {
        protected internal static readonly BookmarkSiteStreamManager rootValues;
    }

    internal sealed class BookmarkTreeStreamManager
    {
        internal static readonly BookmarkTreeStreamManager rootValues;
    }
    #endregion

    #region builder
    internal sealed class BuilderContextStreamManager
    {
        protected internal static readonly BuilderContextStreamManager rootValues;
    }

    internal sealed class BuilderEditorStreamManager
    {
        internal static readonly BuilderEditorStreamManager rootValues;
    }

    internal sealed class BuilderFactoryStreamManager
    {
        internal static readonly BuilderFactoryStreamManager rootValues;
    }

    internal sealed class BuilderManagerStreamManager
    {
        protected internal static readonly BuilderManagerStreamManager rootValues;
    }

    internal sealed class BuilderQueueStreamManager
    {
        protected internal static readonly BuilderQueueStreamManager rootValues;
    }

    internal sealed class BuilderResolverStreamManager
    {
        protected internal static readonly BuilderResolverStreamManager rootValues;
    }

    internal sealed class BuilderSerializerStreamManager
    {
        internal static readonly BuilderSerializerStreamManager rootValues;
    }

    internal sealed class BuilderStackStreamManager
    {
        protected internal static readonly BuilderStackStreamManager rootValues;
    }

    internal sealed class BuilderTableStreamManager
    {
        protected internal static readonly BuilderTableStreamManager rootValues;
    }
    #endregion

    #region client
    internal sealed class ClientAttributeStreamManager
    {
        protected internal static readonly ClientAttributeStreamManager rootValues;
    }

    internal sealed class ClientCollectionStreamManager
    {
        protected internal static readonly ClientCollectionStreamManager rootValues;
    }

    internal sealed class ClientDesignerStreamManager
    {
        protected internal static readonly ClientDesignerStreamManager rootValues;
    }

    internal sealed class ClientOptionsStreamManager
    {
        internal static readonly ClientOptionsStreamManager rootValues;
    }

    internal sealed class ClientQueueStreamManager
    {
        internal static readonly ClientQueueStreamManager rootValues;
    }

    internal sealed class ClientScopeStreamManager
    {
        internal static readonly ClientScopeStreamManager rootValues;
    }

    internal sealed class ClientSerializerStreamManager
    {
        protected internal static readonly ClientSerializerStreamManager rootValues;
    }

    internal sealed class ClientServiceStreamManager
    {
        /// <summary>
        /// Both fields are readonly and uninitialized, so this class can be compiled and referenced
        /// while contributing only null values.
        /// </summary>
        internal static readonly ClientServiceStreamManager rootValues;

        /// <summary>
        /// Because the class is sealed, protected internal reaches only the assembly.
        /// </summary>
        protected internal static readonly ClientServiceStreamManager versionEnabled;
    }

    internal sealed class ClientSetStreamManager
    {
        protected internal static readonly ClientSetStreamManager rootValues;
    }

    internal sealed class ClientSiteStreamManager
    {
        protected internal static readonly ClientSiteStreamManager rootValues;
    }

    internal sealed class ClientStreamManager
    {
        internal static readonly ClientStreamManager rootValues;
    }

    internal sealed class ClientStreamStreamManager
    {
        /// <summary>
        /// This is the same null pair as in ClientServiceStreamManager above, with the access
        /// modifiers the other way round.
        /// </summary>
        protected internal static readonly ClientStreamStreamManager rootValues;

        /// <summary>
        /// This field is independent of rootValues, and both are set only by code inside this
        /// class.
        /// </summary>
        internal static readonly ClientStreamStreamManager versionEnabled;
    }

    internal sealed class ClientTableStreamManager
    {
        protected internal static readonly ClientTableStreamManager rootValues;
    }

    internal sealed class ClientTokenStreamManager
    {
        internal static readonly ClientTokenStreamManager rootValues;
    }
    #endregion

    #region command
    internal sealed class CommandCollectionStreamManager
    {
        protected internal static readonly CommandCollectionStreamManager rootValues;
    }

    internal sealed class CommandContextStreamManager
    {
        protected internal static readonly CommandContextStreamManager rootValues;
    }

    internal sealed class CommandConverterStreamManager
    {
        internal static readonly CommandConverterStreamManager rootValues;
    }

    internal sealed class CommandDesignerStreamManager
    {
        protected internal static readonly CommandDesignerStreamManager rootValues;
    }

    internal sealed class CommandEventArgsStreamManager
    {
        protected internal static readonly CommandEventArgsStreamManager rootValues;
    }

    internal sealed class CommandHelperStreamManager
    {
        internal static readonly CommandHelperStreamManager rootValues;
    }

    internal sealed class CommandInfoStreamManager
    {
        protected internal static readonly CommandInfoStreamManager rootValues;
    }

    internal sealed class CommandLayoutStreamManager
    {
        protected internal static readonly CommandLayoutStreamManager rootValues;
    }

    internal sealed class CommandListStreamManager
    {
        /// <summary>
        /// Both fields of this class remain at null.
        /// </summary>
        internal static readonly CommandListStreamManager rootValues;

        /// <summary>
        /// Access is effectively internal, as with the other protected internal fields in sealed
        /// classes.
        /// </summary>
        protected internal static readonly CommandListStreamManager versionEnabled;
    }

    internal sealed class CommandLoaderStreamManager
    {
        /// <summary>
        /// This field is writable and typed as object[]. It is null until assigned, and once an
        /// array is assigned its length is fixed. Value types stored in it are boxed, so reading
        /// one back needs a cast to the exact stored type: an int 5 unboxed as long throws
        /// InvalidCastException. Array covariance lets a string[] be assigned here, and storing a
        /// non-string element into that array then throws ArrayTypeMismatchException.
        /// </summary>
        internal static object[] rootValues;
    }

    internal sealed class CommandProviderStreamManager
    {
        protected internal static readonly CommandProviderStreamManager rootValues;
    }

    internal sealed class CommandSettingsStreamManager
    {
        protected internal static readonly CommandSettingsStreamManager rootValues;
    }

    internal sealed class CommandSiteStreamManager
    {
        internal static readonly CommandSiteStreamManager rootValues;
    }

    internal sealed class CommandTypeStreamManager
    {
        internal static readonly CommandTypeStreamManager rootValues;
    }
    #endregion

    #region component
    internal sealed class ComponentAttributeStreamManager
    {
        protected internal static readonly ComponentAttributeStreamManager rootValues;
    }

    internal sealed class ComponentDictionaryStreamManager
    {
        internal static readonly ComponentDictionaryStreamManager rootValues;
    }

    internal sealed class ComponentEventArgsStreamManager
    {
        protected internal static readonly ComponentEventArgsStreamManager rootValues;
    }

    internal sealed class ComponentFactoryStreamManager
    {
        internal static readonly ComponentFactoryStreamManager rootValues;
    }

    internal sealed class ComponentInfoStreamManager
    {
        /// <summary>
        /// This field is writable and holds a byte array, null until assigned. Assignment copies
        /// the reference, not the bytes, so an element written through any holder of the array is
        /// seen by every other reader of this field. A caller that needs its own copy has to clone
        /// the array.
        /// </summary>
        internal static byte[] rootValues;
    }

    internal sealed class ComponentLoaderStreamManager
    {
        internal static readonly ComponentLoaderStreamManager rootValues;
    }

    internal sealed class ComponentProviderStreamManager
    {
        protected internal static readonly ComponentProviderStreamManager rootValues;
    }

    internal sealed class ComponentResolverStreamManager
    {
        internal static readonly ComponentResolverStreamManager rootValues;
    }

    internal sealed class ComponentServiceStreamManager
    {
        protected internal static readonly ComponentServiceStreamManager rootValues;
    }

    internal sealed class ComponentSettingsStreamManager
    {
        internal static readonly ComponentSettingsStreamManager rootValues;
    }

    internal sealed class ComponentTableStreamManager
    {
        protected internal static readonly ComponentTableStreamManager rootValues;
    }
    #endregion

    #region condition
    internal sealed class ConditionCollectionStreamManager
    {
        internal static readonly ConditionCollectionStreamManager rootValues;
    }

    internal sealed class ConditionFactoryStreamManager
    {
        protected internal static readonly ConditionFactoryStreamManager rootValues;
    }

    internal sealed class ConditionHelperStreamManager
    {
        internal static readonly ConditionHelperStreamManager rootValues;
    }

    internal sealed class ConditionLayoutStreamManager
    {
        internal static readonly ConditionLayoutStreamManager rootValues;
    }

    internal sealed class ConditionListStreamManager
    {
        internal static readonly ConditionListStreamManager rootValues;
    }

    internal sealed class ConditionResolverStreamManager
    {
        protected internal static readonly ConditionResolverStreamManager rootValues;
    }

    internal sealed class ConditionTypeStreamManager
    {
        internal static readonly ConditionTypeStreamManager rootValues;
    }
    #endregion

    #region configuration
    internal sealed class ConfigConverterStreamManager
    {
        protected internal static readonly ConfigConverterStreamManager rootValues;
    }

    internal sealed class ConfigDictionaryStreamManager
    {
        internal static readonly ConfigDictionaryStreamManager rootValues;
    }

    internal sealed class ConfigEditorStreamManager
    {
        protected internal static readonly ConfigEditorStreamManager rootValues;
    }

    internal sealed class ConfigFactoryStreamManager
    {
        internal static readonly ConfigFactoryStreamManager rootValues;
    }

    internal sealed class ConfigHelperStreamManager
    {
        protected internal static readonly ConfigHelperStreamManager rootValues;
    }

    internal sealed class ConfigInfoStreamManager
    {
        /// <summary>
        /// Another pair of self-typed, readonly fields, both left at null by this code.
        /// </summary>
        protected internal static readonly ConfigInfoStreamManager rootValues;

        /// <summary>
        /// Reading this gives null until an initializer or a static constructor is added to this
        /// class.
        /// </summary>
        internal static readonly ConfigInfoStreamManager versionEnabled;
    }

    internal sealed class ConfigInvokerStreamManager
    {
        protected internal static readonly ConfigInvokerStreamManager rootValues;
    }

    internal sealed class ConfigLayoutStreamManager
    {
        /// <summary>
        /// This is a writable static MemoryStream, null until assigned, so every user shares one
        /// Position, one Length and one lifetime. For example, writing 10 bytes leaves Position at
        /// 10, and a Read then returns 0 until Position is set back to 0. Disposing it anywhere
        /// makes later reads and writes throw ObjectDisposedException for all users, although
        /// ToArray still returns the buffered bytes.
        /// </summary>
        internal static MemoryStream rootValues;
    }

    internal sealed class ConfigLoaderStreamManager
    {
        protected internal static readonly ConfigLoaderStreamManager rootValues;
    }

    internal sealed class ConfigProviderStreamManager
    {
        protected internal static readonly ConfigProviderStreamManager rootValues;
    }

    internal sealed class ConfigQueueStreamManager
    {
        protected internal static readonly ConfigQueueStreamManager rootValues;
    }

    internal sealed class ConfigServiceStreamManager
    {
        internal static readonly ConfigServiceStreamManager rootValues;
    }

    internal sealed class ConfigSetStreamManager
    {
        protected internal static readonly ConfigSetStreamManager rootValues;
    }

    internal sealed class ConfigStackStreamManager
    {
        protected internal static readonly ConfigStackStreamManager rootValues;
    }

    internal sealed class ConfigTokenStreamManager
    {
        protected internal static readonly ConfigTokenStreamManager rootValues;
    }

    internal sealed class ConfigTypeStreamManager
    {
        protected internal static readonly ConfigTypeStreamManager rootValues;
    }
    #endregion

    #region connection
    internal sealed class ConnectionAttributeStreamManager
    {
        protected internal static readonly ConnectionAttributeStreamManager rootValues;
    }

    internal sealed class ConnectionConverterStreamManager
    {
        internal static readonly ConnectionConverterStreamManager rootValues;
    }

    internal sealed class ConnectionDictionaryStreamManager
    {
        protected internal static readonly ConnectionDictionaryStreamManager rootValues;
    }

    internal sealed class ConnectionFactoryStreamManager
    {
        internal static readonly ConnectionFactoryStreamManager rootValues;
    }

    internal sealed class ConnectionInvokerStreamManager
    {
        internal static readonly ConnectionInvokerStreamManager rootValues;
    }

    internal sealed class ConnectionLayoutStreamManager
    {
        protected internal static readonly ConnectionLayoutStreamManager rootValues;
    }

    internal sealed class ConnectionLoaderStreamManager
    {
        internal static readonly ConnectionLoaderStreamManager rootValues;
    }

    internal sealed class ConnectionManagerStreamManager
    {
        protected internal static readonly ConnectionManagerStreamManager rootValues;
    }

    internal sealed class ConnectionOptionsStreamManager
    {
        protected internal static readonly ConnectionOptionsStreamManager rootValues;
    }

    internal sealed class ConnectionProviderStreamManager
    {
        internal static readonly ConnectionProviderStreamManager rootValues;
    }

    internal sealed class ConnectionQueueStreamManager
    {
        protected internal static readonly ConnectionQueueStreamManager rootValues;
    }

    internal sealed class ConnectionSerializerStreamManager
    {
        protected internal static readonly ConnectionSerializerStreamManager rootValues;
    }

    internal sealed class ConnectionTableStreamManager
    {
        internal static readonly ConnectionTableStreamManager rootValues;
    }

    internal sealed class ConnectionTreeStreamManager
    {
        protected internal static readonly ConnectionTreeStreamManager rootValues;
    }

    internal sealed class ConnectionTypeStreamManager
    {
        internal static readonly ConnectionTypeStreamManager rootValues;
    }
    #endregion

    #region context
    internal sealed class ContextAttributeStreamManager
    {
        /// <summary>
        /// Both fields follow the self-typed, unset layout. In this class the modifiers are
        /// protected internal on rootValues and internal on versionEnabled.
        /// </summary>
        protected internal static readonly ContextAttributeStreamManager rootValues;

        /// <summary>
        /// Like rootValues, this holds null and cannot be reassigned from outside this class.
        /// </summary>
        internal static readonly ContextAttributeStreamManager versionEnabled;
    }

    internal sealed class ContextCollectionStreamManager
    {
        protected internal static readonly ContextCollectionStreamManager rootValues;
    }

    internal sealed class ContextContextStreamManager
    {
        protected internal static readonly ContextContextStreamManager rootValues;
    }

    internal sealed class ContextDesignerStreamManager
    {
        protected internal static readonly ContextDesignerStreamManager rootValues;
    }

    internal sealed class ContextDictionaryStreamManager
    {
        protected internal static readonly ContextDictionaryStreamManager rootValues;
    }

    internal sealed class ContextHelperStreamManager
    {
        internal static readonly ContextHelperStreamManager rootValues;
    }

    internal sealed class ContextInfoStreamManager
    {
        internal static readonly ContextInfoStreamManager rootValues;
    }

    internal sealed class ContextLoaderStreamManager
    {
        protected internal static readonly ContextLoaderStreamManager rootValues;
    }

    internal sealed class ContextOptionsStreamManager
    {
        protected internal static readonly ContextOptionsStreamManager rootValues;
    }

    internal sealed class ContextSettingsStreamManager
    {
        protected internal static readonly ContextSettingsStreamManager rootValues;
    }

    internal sealed class ContextSiteStreamManager
    {
        internal static readonly ContextSiteStreamManager rootValues;
    }

    internal sealed class ContextStackStreamManager
    {
        protected internal static readonly ContextStackStreamManager rootValues;
    }

    internal sealed class ContextTreeStreamManager
    {
        internal static readonly ContextTreeStreamManager rootValues;
    }
    #endregion

    #region control
    internal sealed class ControlDesignerStreamManager
    {
        internal static readonly ControlDesignerStreamManager rootValues;
    }

    internal sealed class ControlEventArgsStreamManager
    {
        protected internal static readonly ControlEventArgsStreamManager rootValues;
    }

    internal sealed class ControlHelperStreamManager
    {
        protected internal static readonly ControlHelperStreamManager rootValues;
    }

    internal sealed class ControlProviderStreamManager
    {
        internal static readonly ControlProviderStreamManager rootValues;
    }

    internal sealed class ControlTokenStreamManager
    {
        protected internal static readonly ControlTokenStreamManager rootValues;
    }
    #endregion

    #region database
    internal sealed class DatabaseAttributeStreamManager
    {
        protected internal static readonly DatabaseAttributeStreamManager rootValues;
    }

    internal sealed class DatabaseContextStreamManager
    {
        protected internal static readonly DatabaseContextStreamManager rootValues;
    }

    internal sealed class DatabaseEditorStreamManager
    {
        protected internal static readonly DatabaseEditorStreamManager rootValues;
    }

    internal sealed class DatabaseFactoryStreamManager
    {
        internal static readonly DatabaseFactoryStreamManager rootValues;
    }

    internal sealed class DatabaseHelperStreamManager
    {
        internal static readonly DatabaseHelperStreamManager rootValues;
    }

    internal sealed class DatabaseInvokerStreamManager
    {
        internal static readonly DatabaseInvokerStreamManager rootValues;
    }

    internal sealed class DatabaseLayoutStreamManager
    {
        internal static readonly DatabaseLayoutStreamManager rootValues;
    }

    internal sealed class DatabaseLoaderStreamManager
    {
        protected internal static readonly DatabaseLoaderStreamManager rootValues;
    }

    internal sealed class DatabaseResolverStreamManager
    {
        internal static readonly DatabaseResolverStreamManager rootValues;
    }

    internal sealed class DatabaseSerializerStreamManager
    {
        internal static readonly DatabaseSerializerStreamManager rootValues;
    }

    internal sealed class DatabaseSettingsStreamManager
    {
        /// <summary>
        /// This writable Type reference stays null until set. A Type object for a given runtime
        /// type is a single instance, so == against typeof(X) matches exactly X and not its
        /// subclasses, while IsAssignableFrom also accepts derived types.
        /// </summary>
        internal static Type rootValues;
    }

    internal sealed class DatabaseStreamManager
    {
        protected internal static readonly DatabaseStreamManager rootValues;
    }

    internal sealed class DatabaseTableStreamManager
    {
        protected internal static readonly DatabaseTableStreamManager rootValues;
    }
    #endregion

    #region deployment
    internal sealed class DeploymentCollectionStreamManager
    {
        protected internal static readonly DeploymentCollectionStreamManager rootValues;
    }

    internal sealed class DeploymentConverterStreamManager
    {
        protected internal static readonly DeploymentConverterStreamManager rootValues;
    }

    internal sealed class DeploymentDictionaryStreamManager
    {
        internal static readonly DeploymentDictionaryStreamManager rootValues;
    }

    internal sealed class DeploymentEditorStreamManager
    {
        protected internal static readonly DeploymentEditorStreamManager rootValues;
    }

    internal sealed class DeploymentEventArgsStreamManager
    {
        internal static readonly DeploymentEventArgsStreamManager rootValues;
    }

    internal sealed class DeploymentLoaderStreamManager
    {
        internal static readonly DeploymentLoaderStreamManager rootValues;
    }

    internal sealed class DeploymentOptionsStreamManager
    {
        protected internal static readonly DeploymentOptionsStreamManager rootValues;
    }

    internal sealed class DeploymentSiteStreamManager
    {
        internal static readonly DeploymentSiteStreamManager rootValues;
    }

    internal sealed class DeploymentStackStreamManager
    {
        internal static readonly DeploymentStackStreamManager rootValues;
    }

    internal sealed class DeploymentStreamManager
    {
        protected internal static readonly DeploymentStreamManager rootValues;
    }

    internal sealed class DeploymentTokenStreamManager
    {
        protected internal static readonly DeploymentTokenStreamManager rootValues;
    }

    internal sealed class DeploymentTypeStreamManager
    {
        protected internal static readonly DeploymentTypeStreamManager rootValues;
    }
    #endregion

    #region device
    internal sealed class DeviceConverterStreamManager
    {
        protected internal static readonly DeviceConverterStreamManager rootValues;
    }

    internal sealed class DeviceDesignerStreamManager
    {
        internal static readonly DeviceDesignerStreamManager rootValues;
    }

    internal sealed class DeviceDictionaryStreamManager
    {
        protected internal static readonly DeviceDictionaryStreamManager rootValues;
    }

    internal sealed class DeviceEditorStreamManager
    {
        internal static readonly DeviceEditorStreamManager rootValues;
    }

    internal sealed class DeviceEventArgsStreamManager
    {
        internal static readonly DeviceEventArgsStreamManager rootValues;
    }

    internal sealed class DeviceInfoStreamManager
    {
        protected internal static readonly DeviceInfoStreamManager rootValues;
    }

    internal sealed class DeviceListStreamManager
    {
        internal static readonly DeviceListStreamManager rootValues;
    }

    internal sealed class DeviceOptionsStreamManager
    {
        protected internal static readonly DeviceOptionsStreamManager rootValues;
    }

    internal sealed class DeviceProviderStreamManager
    {
        internal static readonly DeviceProviderStreamManager rootValues;
    }

    internal sealed class DeviceScopeStreamManager
    {
        internal static readonly DeviceScopeStreamManager rootValues;
    }

    internal sealed class DeviceServiceStreamManager
    {
        protected internal static readonly DeviceServiceStreamManager rootValues;
    }

    internal sealed class DeviceSetStreamManager
    {
        internal static readonly DeviceSetStreamManager rootValues;
    }

    internal sealed class DeviceStackStreamManager
    {
        internal static readonly DeviceStackStreamManager rootValues;
    }

    internal sealed class DeviceTableStreamManager
    {
        internal static readonly DeviceTableStreamManager rootValues;
    }

    internal sealed class DeviceTokenStreamManager
    {
        internal static readonly DeviceTokenStreamManager rootValues;
    }

    internal sealed class DeviceTypeStreamManager
    {
        protected internal static readonly DeviceTypeStreamManager rootValues;
    }
    #endregion

    #region dialog
    internal sealed class DialogCollectionStreamManager
    {
        internal static readonly DialogCollectionStreamManager rootValues;
    }

    internal sealed class DialogContextStreamManager
    {
        /// <summary>
        /// This writable string is null until assigned, which is distinct from an empty string.
        /// Strings are immutable, so an update swaps the whole reference, and a reader sees either
        /// the old text or the new text in full.
        /// </summary>
        internal static string rootValues;
    }

    internal sealed class DialogDesignerStreamManager
    {
        internal static readonly DialogDesignerStreamManager rootValues;
    }

    internal sealed class DialogDictionaryStreamManager
    {
        internal static readonly DialogDictionaryStreamManager rootValues;
    }

    internal sealed class DialogEditorStreamManager
    {
        internal static readonly DialogEditorStreamManager rootValues;
    }

    internal sealed class DialogFactoryStreamManager
    {
        protected internal static readonly DialogFactoryStreamManager rootValues;
    }

    internal sealed class DialogInvokerStreamManager
    {
        protected internal static readonly DialogInvokerStreamManager rootValues;
    }

    internal sealed class DialogManagerStreamManager
    {
        protected internal static readonly DialogManagerStreamManager rootValues;
    }

    internal sealed class DialogQueueStreamManager
    {
        internal static readonly DialogQueueStreamManager rootValues;
    }

    internal sealed class DialogStreamStreamManager
    {
        protected internal static readonly DialogStreamStreamManager rootValues;
    }
    #endregion

    #region directory
    internal sealed class DirectoryCollectionStreamManager
    {
        protected internal static readonly DirectoryCollectionStreamManager rootValues;
    }

    internal sealed class DirectoryConverterStreamManager
    {
        protected internal static readonly DirectoryConverterStreamManager rootValues;
    }

    internal sealed class DirectoryFactoryStreamManager
    {
        internal static readonly DirectoryFactoryStreamManager rootValues;
    }

    internal sealed class DirectoryInfoStreamManager
    {
        /// <summary>
        /// This field is writable and typed by a structure from TalvaFen.PluginCore. Before
        /// assignment it holds that type's default value: null if the type is a class, or zeroed
        /// fields if it is a struct. If it is a struct, a member changed on a copy that was read
        /// out does not reach this field. If it is a class, changes made through the shared
        /// reference do reach it.
        /// </summary>
        internal static TalvaFen.PluginCore.Structures.PermissionsV1 rootValues;
    }

    internal sealed class DirectoryLoaderStreamManager
    {
        protected internal static readonly DirectoryLoaderStreamManager rootValues;
    }

    internal sealed class DirectoryOptionsStreamManager
    {
        internal static readonly DirectoryOptionsStreamManager rootValues;
    }

    internal sealed class DirectoryScopeStreamManager
    {
        protected internal static readonly DirectoryScopeStreamManager rootValues;
    }

    internal sealed class DirectoryServiceStreamManager
    {
        internal static readonly DirectoryServiceStreamManager rootValues;
    }

    internal sealed class DirectoryStackStreamManager
    {
        protected internal static readonly DirectoryStackStreamManager rootValues;
    }

    internal sealed class DirectoryTokenStreamManager
    {
        protected internal static readonly DirectoryTokenStreamManager rootValues;
    }

    internal sealed class DirectoryTypeStreamManager
    {
        internal static readonly DirectoryTypeStreamManager rootValues;
    }
    #endregion

    #region disk
    internal sealed class DiskConverterStreamManager
    {
        internal static readonly DiskConverterStreamManager rootValues;
    }

    internal sealed class DiskDesignerStreamManager
    {
        internal static readonly DiskDesignerStreamManager rootValues;
    }

    internal sealed class DiskEditorStreamManager
    {
        /// <summary>
        /// This follows the same writable, process-wide pattern with the License structure.
        /// Whatever value one caller stores here is what every later reader in the process
        /// receives, and nothing in this class checks the stored value.
        /// </summary>
        internal static TalvaFen.PluginCore.Structures.License rootValues;
    }

    internal sealed class DiskOptionsStreamManager
    {
        protected internal static readonly DiskOptionsStreamManager rootValues;
    }

    internal sealed class DiskQueueStreamManager
    {
        internal static readonly DiskQueueStreamManager rootValues;
    }

    internal sealed class DiskResolverStreamManager
    {
        internal static readonly DiskResolverStreamManager rootValues;
    }

    internal sealed class DiskSettingsStreamManager
    {
        internal static readonly DiskSettingsStreamManager rootValues;
    }

    internal sealed class DiskTokenStreamManager
    {
        /// <summary>
        /// This is the last two-field holder, and both of its fields are left at null here.
        /// </summary>
        internal static readonly DiskTokenStreamManager rootValues;

        /// <summary>
        /// Its reach is the same as internal because the class is sealed.
        /// </summary>
        protected internal static readonly DiskTokenStreamManager versionEnabled;
    }
    #endregion

    #region dockingPane
    internal sealed class DockingPaneDesignerStreamManager
    {
        internal static readonly DockingPaneDesignerStreamManager rootValues;
    }

    internal sealed class DockingPaneDictionaryStreamManager
    {
        protected internal static readonly DockingPaneDictionaryStreamManager rootValues;
    }

    internal sealed class DockingPaneEditorStreamManager
    {
        internal static readonly DockingPaneEditorStreamManager rootValues;
    }

    internal sealed class DockingPaneFactoryStreamManager
    {
        internal static readonly DockingPaneFactoryStreamManager rootValues;
    }

    internal sealed class DockingPaneOptionsStreamManager
    {
        protected internal static readonly DockingPaneOptionsStreamManager rootValues;
    }

    internal sealed class DockingPaneQueueStreamManager
    {
        internal static readonly DockingPaneQueueStreamManager rootValues;
    }

    internal sealed class DockingPaneTableStreamManager
    {
        protected internal static readonly DockingPaneTableStreamManager rootValues;
    }

    internal sealed class DockingPaneTokenStreamManager
    {
        internal static readonly DockingPaneTokenStreamManager rootValues;
    }
    #endregion
}
