/*
 * Declares a long run of internal sealed holder classes whose only members are static fields named
 * rootValues, with a second field named versionEnabled in five of them. There are no methods, so
 * no call order and no data path runs between the types. Most fields are static readonly and typed
 * as their own class, and nothing here assigns them, so they read as null for the life of the
 * process. Ten fields, all in classes whose names end in StoreService, drop readonly and use other
 * types such as string, object[], IEnumerable, DynamicMethod, DependencyObject and
 * Predicate<CultureInfo>. They are the only state here that code in the assembly can set and
 * share, each a single process-wide slot where the last assignment wins.
 */
using System;
namespace TalvaFen.Resources {
    /// <summary>
    /// Each class in this file has the same shape: sealed, no declared constructor and no instance
    /// members. The compiler therefore supplies a public parameterless constructor, so code in the
    /// assembly can write new IconContextStoreService(). Any such instance carries no state of its
    /// own, because the only field belongs to the type rather than to the object. Two instances
    /// differ only by reference, and default equality is reference equality.
    /// </summary>
    internal sealed class IconContextStoreService {
        /// <summary>
        /// A static readonly field can be assigned only by a field initializer or a static
        /// constructor of its own class. This class declares neither and is not partial, so
        /// rootValues keeps the default value of its reference type, which is null. The field being
        /// typed as its own class creates no cycle at type load, because it only stores a reference
        /// and no object is built.
        /// </summary>
        protected internal static readonly IconContextStoreService rootValues;
    }
    internal sealed class IconDesignerStreamManager {
        /// <summary>
        /// Plain internal here and protected internal on the neighbouring fields give the same
        /// reach. A sealed class can have no derived types, so the protected half of protected
        /// internal admits nothing extra, and the classes are internal anyway. Changing between the
        /// two modifiers anywhere in this file does not change which code can read the fields.
        /// </summary>
        internal static readonly IconDesignerStreamManager rootValues;
    }
    internal sealed class IconEditorStreamManager {
        protected internal static readonly IconEditorStreamManager rootValues;
    }
    internal sealed class IconEventArgsStreamManager {
        internal static readonly IconEventArgsStreamManager rootValues;
    }
    internal sealed class IconFactoryStreamManager {
        protected internal static readonly IconFactoryStreamManager rootValues;
    }
    internal sealed class IconHelperStreamManager {
        protected internal static readonly IconHelperStreamManager rootValues;
    }
    internal sealed class IconInfoStreamManager {
        protected internal static readonly IconInfoStreamManager rootValues;
    }
    internal sealed class IconInvokerStreamManager {
        protected internal static readonly IconInvokerStreamManager rootValues;
    }
    internal sealed class IconLayoutStoreService {
        internal static readonly IconLayoutStoreService rootValues;
    }
    internal sealed class IconListStreamManager {
        protected internal static readonly IconListStreamManager rootValues;
    }
    internal sealed class IconLoaderStreamManager {
        protected internal static readonly IconLoaderStreamManager rootValues;
    }
    internal sealed class IconScopeStoreService {
        /// <summary>
        /// Unlike the self-typed readonly fields, this one can be reassigned by any code in the
        /// assembly, and it starts as null. A static field is a garbage-collection root, so a text
        /// box stored here stays reachable, along with everything it references, until the field is
        /// set to another value or to null. Readers must handle the null case before using members
        /// of the control.
        /// </summary>
        internal static TalvaFen.Resources.Components.AutoCompleteTextBox rootValues;
    }
    internal sealed class IconSetStreamManager {
        internal static readonly IconSetStreamManager rootValues;
    }
    internal sealed class IconSiteStreamManager {
        internal static readonly IconSiteStreamManager rootValues;
    }
    internal sealed class IconStreamStreamManager {
        internal static readonly IconStreamStreamManager rootValues;
    }
    internal sealed class IconTableStreamManager {
        internal static readonly IconTableStreamManager rootValues;
    }
    internal sealed class ImageAttributeStreamManager {
        /// <summary>
        /// Reading ImageAttributeStreamManager.rootValues compiles and returns null, so any member
        /// access on the result, such as calling GetType() or ToString(), throws
        /// NullReferenceException. Code that reads any of the self-typed readonly fields has to
        /// compare with null first or use the null-conditional operator.
        /// </summary>
        internal static readonly ImageAttributeStreamManager rootValues;
    }
    internal sealed class ImageConverterStreamManager {
        protected internal static readonly ImageConverterStreamManager rootValues;
    }
    internal sealed class ImageDesignerStreamManager {
        internal static readonly ImageDesignerStreamManager rootValues;
    }
    internal sealed class ImageDictionaryStreamManager {
        internal static readonly ImageDictionaryStreamManager rootValues;
    }
    internal sealed class ImageEditorStreamManager {
        protected internal static readonly ImageEditorStreamManager rootValues;
    }
    internal sealed class ImageFactoryStreamManager {
        internal static readonly ImageFactoryStreamManager rootValues;
    }
    internal sealed class ImageHelperStreamManager {
        protected internal static readonly ImageHelperStreamManager rootValues;
    }
    internal sealed class ImageInfoStreamManager {
        protected internal static readonly ImageInfoStreamManager rootValues;
    }
    internal sealed class ImageLayoutStreamManager {
        internal static readonly ImageLayoutStreamManager rootValues;
    }
    internal sealed class ImageOptionsStreamManager {
        internal static readonly ImageOptionsStreamManager rootValues;
    }
    internal sealed class ImageResolverStoreService {
        /// <summary>
        /// The StoreService suffix does not by itself mark a writable field. This class, like
        /// IconContextStoreService and IconLayoutStoreService, holds a readonly field of its own
        /// type. Only the declaration shows whether a rootValues field can be assigned.
        /// </summary>
        protected internal static readonly ImageResolverStoreService rootValues;
    }
    internal sealed class ImageScopeStreamManager {
        protected internal static readonly ImageScopeStreamManager rootValues;
    }
    internal sealed class ImageSerializerStreamManager {
        protected internal static readonly ImageSerializerStreamManager rootValues;
    }
    internal sealed class ImageServiceStreamManager {
        internal static readonly ImageServiceStreamManager rootValues;
    }
    internal sealed class ImageSetStreamManager {
        protected internal static readonly ImageSetStreamManager rootValues;
    }
    internal sealed class ImageSettingsStreamManager {
        internal static readonly ImageSettingsStreamManager rootValues;
    }
    internal sealed class ImageStackStreamManager {
        internal static readonly ImageStackStreamManager rootValues;
    }
    internal sealed class ImageStreamStreamManager {
        protected internal static readonly ImageStreamStreamManager rootValues;
    }
    internal sealed class ImageTableStreamManager {
        internal static readonly ImageTableStreamManager rootValues;
    }
    internal sealed class ImageTokenStreamManager {
        internal static readonly ImageTokenStreamManager rootValues;
    }
    internal sealed class ImageTypeStreamManager {
        internal static readonly ImageTypeStreamManager rootValues;
    }
    internal sealed class LineContextStreamManager {
        internal static readonly LineContextStreamManager rootValues;
    }
    internal sealed class LineConverterStreamManager {
        protected internal static readonly LineConverterStreamManager rootValues;
    }
    internal sealed class LineListStreamManager {
        protected internal static readonly LineListStreamManager rootValues;
    }
    internal sealed class LineManagerStoreService {
        /// <summary>
        /// Any assembly code can write this string slot, and it holds null until the first
        /// assignment. Strings are immutable, so a reader that copied the reference keeps the old
        /// text even after the field is assigned again. Members such as Length must not be used
        /// while the field is still null.
        /// </summary>
        internal static string rootValues;
    }
    internal sealed class LineScopeStreamManager {
        internal static readonly LineScopeStreamManager rootValues;
    }
    internal sealed class LineServiceStreamManager {
        internal static readonly LineServiceStreamManager rootValues;
    }
    internal sealed class LineSiteStreamManager {
        internal static readonly LineSiteStreamManager rootValues;
    }
    internal sealed class LineStoreService {
        /// <summary>
        /// Each rootValues is a separate field scoped to its own class, so the shared name links
        /// nothing. For example, LineStoreService.rootValues is a readonly null of this class type,
        /// while LineManagerStoreService.rootValues is a writable string. Always qualify reads with
        /// the class name and confirm the declared type before use.
        /// </summary>
        protected internal static readonly LineStoreService rootValues;
    }
    internal sealed class LineStreamStreamManager {
        internal static readonly LineStreamStreamManager rootValues;
    }
    internal sealed class LineTokenStreamManager {
        internal static readonly LineTokenStreamManager rootValues;
    }
    internal sealed class LineTreeStreamManager {
        protected internal static readonly LineTreeStreamManager rootValues;
    }
    internal sealed class MemoryAttributeStreamManager {
        protected internal static readonly MemoryAttributeStreamManager rootValues;
    }
    internal sealed class MemoryCollectionStreamManager {
        protected internal static readonly MemoryCollectionStreamManager rootValues;
    }
    internal sealed class MemoryContextStoreService {
        /// <summary>
        /// No class here has a static constructor or field initializer, so type initialization has
        /// no observable side effects. The first read of MemoryContextStoreService.rootValues, or
        /// of any other field here, runs no user code and cannot throw TypeInitializationException
        /// from this file.
        /// </summary>
        internal static readonly MemoryContextStoreService rootValues;
    }
    internal sealed class MemoryConverterStreamManager {
        internal static readonly MemoryConverterStreamManager rootValues;
    }
    internal sealed class MemoryDictionaryStreamManager {
        internal static readonly MemoryDictionaryStreamManager rootValues;
    }
    internal sealed class MemoryEditorStreamManager {
        internal static readonly MemoryEditorStreamManager rootValues;
    }
    internal sealed class MemoryHelperStoreService {
        /// <summary>
        /// The field is typed as the localization provider interface from the WPFLocalizeExtension
        /// library, so any implementation of that interface can be stored. It starts as null, and
        /// any code in the assembly can replace the provider. Callers reading it at different
        /// moments may see different providers, because nothing here locks around the assignment.
        /// </summary>
        internal static WPFLocalizeExtension.Providers.ILocalizationProvider rootValues;
    }
    internal sealed class MemoryInvokerStreamManager {
        internal static readonly MemoryInvokerStreamManager rootValues;
    }
    internal sealed class MemoryLayoutStreamManager {
        internal static readonly MemoryLayoutStreamManager rootValues;
    }
    internal sealed class MemoryListStreamManager {
        internal static readonly MemoryListStreamManager rootValues;
    }
    internal sealed class MemoryManagerStreamManager {
        internal static readonly MemoryManagerStreamManager rootValues;
    }
    internal sealed class MemoryProviderStreamManager {
        protected internal static readonly MemoryProviderStreamManager rootValues;
    }
    internal sealed class MemoryResolverStreamManager {
        protected internal static readonly MemoryResolverStreamManager rootValues;
    }
    internal sealed class MemoryServiceStoreService {
        protected internal static readonly MemoryServiceStoreService rootValues;
    }
    internal sealed class MemorySettingsStreamManager {
        protected internal static readonly MemorySettingsStreamManager rootValues;
    }
    internal sealed class MemoryStreamStoreService {
        /// <summary>
        /// Despite its name, this class derives only from object and declares no stream members. It
        /// is unrelated to System.IO.MemoryStream, and its rootValues is a null reference of this
        /// class type.
        /// </summary>
        internal static readonly MemoryStreamStoreService rootValues;
    }
    internal sealed class MemoryTableStreamManager {
        protected internal static readonly MemoryTableStreamManager rootValues;
    }
    internal sealed class MenuCollectionStreamManager {
        protected internal static readonly MenuCollectionStreamManager rootValues;
    }
    internal sealed class MenuContextStreamManager {
        internal static readonly MenuContextStreamManager rootValues;
    }
    internal sealed class MenuDesignerStreamManager {
        protected internal static readonly MenuDesignerStreamManager rootValues;
    }
    internal sealed class MenuDictionaryStreamManager {
        internal static readonly MenuDictionaryStreamManager rootValues;
    }
    internal sealed class MenuEditorStreamManager {
        protected internal static readonly MenuEditorStreamManager rootValues;
    }
    internal sealed class MenuEventArgsStreamManager {
        internal static readonly MenuEventArgsStreamManager rootValues;
    }
    internal sealed class MenuFactoryStreamManager {
        protected internal static readonly MenuFactoryStreamManager rootValues;
    }
    internal sealed class MenuHelperStreamManager {
        protected internal static readonly MenuHelperStreamManager rootValues;
    }
    internal sealed class MenuInvokerStreamManager {
        protected internal static readonly MenuInvokerStreamManager rootValues;
    }
    internal sealed class MenuItemAttributeStreamManager {
        protected internal static readonly MenuItemAttributeStreamManager rootValues;
    }
    internal sealed class MenuItemCollectionStreamManager {
        protected internal static readonly MenuItemCollectionStreamManager rootValues;
    }
    internal sealed class MenuItemContextStreamManager {
        internal static readonly MenuItemContextStreamManager rootValues;
    }
    internal sealed class MenuItemConverterStreamManager {
        internal static readonly MenuItemConverterStreamManager rootValues;
    }
    internal sealed class MenuItemDictionaryStreamManager {
        internal static readonly MenuItemDictionaryStreamManager rootValues;
    }
    internal sealed class MenuItemEditorStreamManager {
        internal static readonly MenuItemEditorStreamManager rootValues;
    }
    internal sealed class MenuItemFactoryStreamManager {
        protected internal static readonly MenuItemFactoryStreamManager rootValues;
    }
    internal sealed class MenuItemLayoutStreamManager {
        protected internal static readonly MenuItemLayoutStreamManager rootValues;
    }
    internal sealed class MenuItemListStreamManager {
        protected internal static readonly MenuItemListStreamManager rootValues;
    }
    internal sealed class MenuItemLoaderStreamManager {
        internal static readonly MenuItemLoaderStreamManager rootValues;
    }
    internal sealed class MenuItemManagerStreamManager {
        protected internal static readonly MenuItemManagerStreamManager rootValues;
    }
    internal sealed class MenuItemOptionsStreamManager {
        protected internal static readonly MenuItemOptionsStreamManager rootValues;
    }
    internal sealed class MenuItemServiceStreamManager {
        internal static readonly MenuItemServiceStreamManager rootValues;
    }
    internal sealed class MenuItemSiteStreamManager {
        internal static readonly MenuItemSiteStreamManager rootValues;
    }
    internal sealed class MenuItemStreamManager {
        /// <summary>
        /// MenuItemStreamManager.rootValues and MenuStreamManager.rootValues are distinct fields of
        /// distinct types. Both are readonly and both read as null, but neither can be assigned to
        /// the other without a cast between unrelated sealed classes, which the compiler rejects.
        /// </summary>
        protected internal static readonly MenuItemStreamManager rootValues;
    }
    internal sealed class MenuListStreamManager {
        protected internal static readonly MenuListStreamManager rootValues;
    }
    internal sealed class MenuLoaderStreamManager {
        internal static readonly MenuLoaderStreamManager rootValues;
    }
    internal sealed class MenuManagerStreamManager {
        internal static readonly MenuManagerStreamManager rootValues;
    }
    internal sealed class MenuResolverStreamManager {
        internal static readonly MenuResolverStreamManager rootValues;
    }
    internal sealed class MenuSiteStreamManager {
        protected internal static readonly MenuSiteStreamManager rootValues;
    }
    internal sealed class MenuStreamManager {
        protected internal static readonly MenuStreamManager rootValues;
    }
    internal sealed class MenuStreamStreamManager {
        internal static readonly MenuStreamStreamManager rootValues;
    }
    internal sealed class MenuTableStreamManager {
        internal static readonly MenuTableStreamManager rootValues;
    }
    internal sealed class MethodCollectionStreamManager {
        protected internal static readonly MethodCollectionStreamManager rootValues;
    }
    internal sealed class MethodDictionaryStreamManager {
        internal static readonly MethodDictionaryStreamManager rootValues;
    }
    internal sealed class MethodEventArgsStreamManager {
        internal static readonly MethodEventArgsStreamManager rootValues;
    }
    internal sealed class MethodFactoryStreamManager {
        internal static readonly MethodFactoryStreamManager rootValues;
    }
    internal sealed class MethodManagerStreamManager {
        internal static readonly MethodManagerStreamManager rootValues;
    }
    internal sealed class MethodProviderStreamManager {
        internal static readonly MethodProviderStreamManager rootValues;
    }
    internal sealed class MethodResolverStreamManager {
        internal static readonly MethodResolverStreamManager rootValues;
    }
    internal sealed class MethodServiceStreamManager {
        internal static readonly MethodServiceStreamManager rootValues;
    }
    internal sealed class MethodStreamManager {
        protected internal static readonly MethodStreamManager rootValues;
    }
    internal sealed class MethodTypeStreamManager {
        protected internal static readonly MethodTypeStreamManager rootValues;
    }
    internal sealed class NetworkCollectionStreamManager {
        protected internal static readonly NetworkCollectionStreamManager rootValues;
    }
    internal sealed class NetworkDesignerStoreService {
        internal static readonly NetworkDesignerStoreService rootValues;
    }
    internal sealed class NetworkDictionaryStreamManager {
        protected internal static readonly NetworkDictionaryStreamManager rootValues;
    }
    internal sealed class NetworkHelperStreamManager {
        internal static readonly NetworkHelperStreamManager rootValues;
    }
    internal sealed class NetworkInfoStreamManager {
        /// <summary>
        /// The class holds two static readonly fields of its own type, rootValues and
        /// versionEnabled. They are independent storage locations that happen to share a type, and
        /// both stay null for the same reason as the single fields elsewhere.
        /// </summary>
        internal static readonly NetworkInfoStreamManager rootValues;
        /// <summary>
        /// Protected internal here gives the same reach as the plain internal on rootValues above,
        /// because the class is sealed. No code gains or loses access to versionEnabled because of
        /// the differing modifier.
        /// </summary>
        protected internal static readonly NetworkInfoStreamManager versionEnabled;
    }
    internal sealed class NetworkLoaderStoreService {
        protected internal static readonly NetworkLoaderStoreService rootValues;
    }
    internal sealed class NetworkProviderStoreService {
        protected internal static readonly NetworkProviderStoreService rootValues;
    }
    internal sealed class NetworkQueueStreamManager {
        internal static readonly NetworkQueueStreamManager rootValues;
    }
    internal sealed class NetworkScopeStoreService {
        /// <summary>
        /// This is a non-generic IEnumerable slot, null until assigned. A foreach over it while it
        /// is null throws NullReferenceException. Items come out typed as object, so consumers must
        /// cast each element, and a wrong cast fails at run time with InvalidCastException. Whether
        /// enumerating the sequence twice gives the same items depends on the object stored, not on
        /// this field.
        /// </summary>
        internal static System.Collections.IEnumerable rootValues;
    }
    internal sealed class NetworkSerializerStreamManager {
        internal static readonly NetworkSerializerStreamManager rootValues;
    }
    internal sealed class NetworkServiceStreamManager {
        internal static readonly NetworkServiceStreamManager rootValues;
    }
    internal sealed class NetworkSettingsStreamManager {
        protected internal static readonly NetworkSettingsStreamManager rootValues;
    }
    internal sealed class NetworkSiteStreamManager {
        protected internal static readonly NetworkSiteStreamManager rootValues;
    }
    internal sealed class NetworkTableStreamManager {
        internal static readonly NetworkTableStreamManager rootValues;
    }
    internal sealed class NetworkTokenStreamManager {
        internal static readonly NetworkTokenStreamManager rootValues;
    }
    internal sealed class NodeCollectionStreamManager {
        internal static readonly NodeCollectionStreamManager rootValues;
    }
    internal sealed class NodeEventArgsStreamManager {
        protected internal static readonly NodeEventArgsStreamManager rootValues;
    }
    internal sealed class NodeFactoryStreamManager {
        internal static readonly NodeFactoryStreamManager rootValues;
        /// <summary>
        /// NodeFactoryStreamManager is one of the five classes that carry versionEnabled in
        /// addition to rootValues. In each of the five, the second field has the same readonly
        /// self-typed form and so reads as null.
        /// </summary>
        protected internal static readonly NodeFactoryStreamManager versionEnabled;
    }
    internal sealed class NodeHelperStreamManager {
        internal static readonly NodeHelperStreamManager rootValues;
    }
    internal sealed class NodeInfoStreamManager {
        protected internal static readonly NodeInfoStreamManager rootValues;
    }
    internal sealed class NodeLayoutStreamManager {
        protected internal static readonly NodeLayoutStreamManager rootValues;
    }
    internal sealed class NodeListStreamManager {
        internal static readonly NodeListStreamManager rootValues;
    }
    internal sealed class NodeLoaderStreamManager {
        internal static readonly NodeLoaderStreamManager rootValues;
    }
    internal sealed class NodeQueueStreamManager {
        protected internal static readonly NodeQueueStreamManager rootValues;
    }
    internal sealed class NodeSerializerStreamManager {
        internal static readonly NodeSerializerStreamManager rootValues;
    }
    internal sealed class NodeSetStreamManager {
        protected internal static readonly NodeSetStreamManager rootValues;
    }
    internal sealed class NodeSettingsStreamManager {
        internal static readonly NodeSettingsStreamManager rootValues;
    }
    internal sealed class NodeStreamManager {
        internal static readonly NodeStreamManager rootValues;
    }
    internal sealed class NodeTypeStreamManager {
        protected internal static readonly NodeTypeStreamManager rootValues;
    }
    internal sealed class OptionsConverterStreamManager {
        protected internal static readonly OptionsConverterStreamManager rootValues;
    }
    internal sealed class OptionsDesignerStreamManager {
        protected internal static readonly OptionsDesignerStreamManager rootValues;
    }
    internal sealed class OptionsDictionaryStreamManager {
        protected internal static readonly OptionsDictionaryStreamManager rootValues;
        /// <summary>
        /// The modifiers here are the reverse of the other two-field classes: rootValues is
        /// protected internal and versionEnabled is plain internal. In a sealed internal class the
        /// two modifiers give identical access, so this ordering changes nothing for callers.
        /// </summary>
        internal static readonly OptionsDictionaryStreamManager versionEnabled;
    }
    internal sealed class OptionsFactoryStreamManager {
        protected internal static readonly OptionsFactoryStreamManager rootValues;
    }
    internal sealed class OptionsHelperStreamManager {
        internal static readonly OptionsHelperStreamManager rootValues;
    }
    internal sealed class OptionsInfoStreamManager {
        internal static readonly OptionsInfoStreamManager rootValues;
    }
    internal sealed class OptionsInvokerStreamManager {
        internal static readonly OptionsInvokerStreamManager rootValues;
    }
    internal sealed class OptionsLoaderStreamManager {
        internal static readonly OptionsLoaderStreamManager rootValues;
    }
    internal sealed class OptionsManagerStreamManager {
        internal static readonly OptionsManagerStreamManager rootValues;
    }
    internal sealed class OptionsOptionsStreamManager {
        internal static readonly OptionsOptionsStreamManager rootValues;
    }
    internal sealed class OptionsProviderStreamManager {
        internal static readonly OptionsProviderStreamManager rootValues;
    }
    internal sealed class OptionsQueueStreamManager {
        protected internal static readonly OptionsQueueStreamManager rootValues;
    }
    internal sealed class OptionsResolverStreamManager {
        internal static readonly OptionsResolverStreamManager rootValues;
    }
    internal sealed class OptionsScopeStreamManager {
        internal static readonly OptionsScopeStreamManager rootValues;
    }
    internal sealed class OptionsSerializerStoreService {
        /// <summary>
        /// The field stores a reference to an array, not a copy. Writing rootValues[0] = x is seen
        /// by every reader holding that same array. Replacing the field does not affect arrays
        /// already taken: after var a = rootValues; rootValues = new object[2];, a still refers to
        /// the old array. While the field is null, indexing or reading Length throws
        /// NullReferenceException.
        /// </summary>
        internal static object[] rootValues;
    }
    internal sealed class OptionsServiceStreamManager {
        internal static readonly OptionsServiceStreamManager rootValues;
    }
    internal sealed class OptionsSettingsStreamManager {
        protected internal static readonly OptionsSettingsStreamManager rootValues;
    }
    internal sealed class OptionsStreamManager {
        protected internal static readonly OptionsStreamManager rootValues;
    }
    internal sealed class OptionsTokenStreamManager {
        internal static readonly OptionsTokenStreamManager rootValues;
    }
    internal sealed class OptionsTreeStreamManager {
        protected internal static readonly OptionsTreeStreamManager rootValues;
    }
    internal sealed class OutlineCollectionStreamManager {
        internal static readonly OutlineCollectionStreamManager rootValues;
    }
    internal sealed class OutlineContextStreamManager {
        protected internal static readonly OutlineContextStreamManager rootValues;
    }
    internal sealed class OutlineConverterStreamManager {
        internal static readonly OutlineConverterStreamManager rootValues;
    }
    internal sealed class OutlineDesignerStreamManager {
        internal static readonly OutlineDesignerStreamManager rootValues;
    }
    internal sealed class OutlineEditorStreamManager {
        internal static readonly OutlineEditorStreamManager rootValues;
    }
    internal sealed class OutlineEventArgsStreamManager {
        internal static readonly OutlineEventArgsStreamManager rootValues;
        /// <summary>
        /// The EventArgs in this class name does not make it an event-argument type. It derives
        /// only from object, so it cannot be passed where a System.EventArgs parameter is expected,
        /// such as an EventHandler invocation. Its two fields are readonly nulls of this class
        /// type.
        /// </summary>
        protected internal static readonly OutlineEventArgsStreamManager versionEnabled;
    }
    internal sealed class OutlineLoaderStreamManager {
        internal static readonly OutlineLoaderStreamManager rootValues;
    }
    internal sealed class OutlineOptionsStreamManager {
        internal static readonly OutlineOptionsStreamManager rootValues;
    }
    internal sealed class OutlineQueueStreamManager {
        protected internal static readonly OutlineQueueStreamManager rootValues;
    }
    internal sealed class OutlineResolverStreamManager {
        protected internal static readonly OutlineResolverStreamManager rootValues;
    }
    internal sealed class OutlineScopeStreamManager {
        internal static readonly OutlineScopeStreamManager rootValues;
    }
    internal sealed class OutlineServiceStreamManager {
        protected internal static readonly OutlineServiceStreamManager rootValues;
    }
    internal sealed class OutlineStackStreamManager {
        internal static readonly OutlineStackStreamManager rootValues;
    }
    internal sealed class OutlineStoreService {
        protected internal static readonly OutlineStoreService rootValues;
    }
    internal sealed class OutlineTableStreamManager {
        protected internal static readonly OutlineTableStreamManager rootValues;
    }
    internal sealed class OutlineTokenStreamManager {
        protected internal static readonly OutlineTokenStreamManager rootValues;
    }
    internal sealed class PackageCollectionStreamManager {
        internal static readonly PackageCollectionStreamManager rootValues;
    }
    internal sealed class PackageEditorStreamManager {
        protected internal static readonly PackageEditorStreamManager rootValues;
    }
    internal sealed class PackageFactoryStreamManager {
        internal static readonly PackageFactoryStreamManager rootValues;
    }
    internal sealed class PackageHelperStreamManager {
        internal static readonly PackageHelperStreamManager rootValues;
    }
    internal sealed class PackageInfoStreamManager {
        protected internal static readonly PackageInfoStreamManager rootValues;
    }
    internal sealed class PackageLayoutStreamManager {
        protected internal static readonly PackageLayoutStreamManager rootValues;
    }
    internal sealed class PackageListStreamManager {
        internal static readonly PackageListStreamManager rootValues;
    }
    internal sealed class PackageLoaderStreamManager {
        internal static readonly PackageLoaderStreamManager rootValues;
    }
    internal sealed class PackageManagerStreamManager {
        internal static readonly PackageManagerStreamManager rootValues;
    }
    internal sealed class PackageScopeStreamManager {
        internal static readonly PackageScopeStreamManager rootValues;
    }
    internal sealed class PackageSerializerStreamManager {
        internal static readonly PackageSerializerStreamManager rootValues;
    }
    internal sealed class PackageServiceStreamManager {
        protected internal static readonly PackageServiceStreamManager rootValues;
    }
    internal sealed class PackageSetStreamManager {
        internal static readonly PackageSetStreamManager rootValues;
        /// <summary>
        /// PackageSetStreamManager is the last of the five two-field classes; the others are
        /// NetworkInfo, NodeFactory, OptionsDictionary and OutlineEventArgs. In all five,
        /// versionEnabled is static, readonly and self-typed, so no code can set it.
        /// </summary>
        protected internal static readonly PackageSetStreamManager versionEnabled;
    }
    internal sealed class PackageSettingsStreamManager {
        protected internal static readonly PackageSettingsStreamManager rootValues;
    }
    internal sealed class PackageStreamManager {
        internal static readonly PackageStreamManager rootValues;
    }
    internal sealed class PackageStreamStreamManager {
        protected internal static readonly PackageStreamStreamManager rootValues;
    }
    internal sealed class PackageTableStreamManager {
        internal static readonly PackageTableStreamManager rootValues;
    }
    internal sealed class PackageTokenStreamManager {
        protected internal static readonly PackageTokenStreamManager rootValues;
    }
    internal sealed class PackageTreeStreamManager {
        protected internal static readonly PackageTreeStreamManager rootValues;
    }
    internal sealed class PackageTypeStreamManager {
        internal static readonly PackageTypeStreamManager rootValues;
    }
    internal sealed class PageConverterStreamManager {
        internal static readonly PageConverterStreamManager rootValues;
    }
    internal sealed class PageDesignerStreamManager {
        protected internal static readonly PageDesignerStreamManager rootValues;
    }
    internal sealed class PageDictionaryStreamManager {
        protected internal static readonly PageDictionaryStreamManager rootValues;
    }
    internal sealed class PageEditorStreamManager {
        internal static readonly PageEditorStreamManager rootValues;
    }
    internal sealed class PageEventArgsStreamManager {
        protected internal static readonly PageEventArgsStreamManager rootValues;
    }
    internal sealed class PageFactoryStreamManager {
        protected internal static readonly PageFactoryStreamManager rootValues;
    }
    internal sealed class PageInvokerStreamManager {
        protected internal static readonly PageInvokerStreamManager rootValues;
    }
    internal sealed class PageManagerStoreService {
        internal static readonly PageManagerStoreService rootValues;
    }
    internal sealed class PageResolverStreamManager {
        internal static readonly PageResolverStreamManager rootValues;
    }
    internal sealed class PageScopeStoreService {
        /// <summary>
        /// The field holds a System.Reflection.Emit.DynamicMethod, a method whose body is built at
        /// run time. It starts as null and any code in the assembly can replace it. While the field
        /// references the method, the static root keeps it and its generated code from being
        /// collected. Calling Invoke or CreateDelegate on the field while it is null throws
        /// NullReferenceException.
        /// </summary>
        internal static System.Reflection.Emit.DynamicMethod rootValues;
    }
    internal sealed class PageSetStreamManager {
        protected internal static readonly PageSetStreamManager rootValues;
    }
    internal sealed class PageSettingsStreamManager {
        internal static readonly PageSettingsStreamManager rootValues;
    }
    internal sealed class PageStackStreamManager {
        internal static readonly PageStackStreamManager rootValues;
    }
    internal sealed class PageStoreService {
        /// <summary>
        /// PageStoreService.rootValues is a readonly null of its own type, while
        /// PageScopeStoreService.rootValues just above holds a DynamicMethod. The similar class
        /// names share no state, and only the Scope one can be written.
        /// </summary>
        protected internal static readonly PageStoreService rootValues;
    }
    internal sealed class PageTableStreamManager {
        internal static readonly PageTableStreamManager rootValues;
    }
    internal sealed class PageTokenStreamManager {
        internal static readonly PageTokenStreamManager rootValues;
    }
    internal sealed class PaneAttributeStreamManager {
        internal static readonly PaneAttributeStreamManager rootValues;
    }
    internal sealed class PaneCollectionStreamManager {
        protected internal static readonly PaneCollectionStreamManager rootValues;
    }
    internal sealed class PaneDesignerStreamManager {
        internal static readonly PaneDesignerStreamManager rootValues;
    }
    internal sealed class PaneEditorStreamManager {
        internal static readonly PaneEditorStreamManager rootValues;
    }
    internal sealed class PaneHelperStreamManager {
        internal static readonly PaneHelperStreamManager rootValues;
    }
    internal sealed class PaneInvokerStreamManager {
        protected internal static readonly PaneInvokerStreamManager rootValues;
    }
    internal sealed class PaneManagerStreamManager {
        protected internal static readonly PaneManagerStreamManager rootValues;
    }
    internal sealed class PaneQueueStreamManager {
        protected internal static readonly PaneQueueStreamManager rootValues;
    }
    internal sealed class PaneScopeStoreService {
        /// <summary>
        /// The field is typed as TargetInfo from the XAMLMarkupExtensions.Base namespace, starts at
        /// the default value of that type, and can be reassigned by any code in the assembly.
        /// Readers see whatever value was assigned last.
        /// </summary>
        internal static XAMLMarkupExtensions.Base.TargetInfo rootValues;
    }
    internal sealed class PaneSetStreamManager {
        internal static readonly PaneSetStreamManager rootValues;
    }
    internal sealed class PaneSettingsStreamManager {
        protected internal static readonly PaneSettingsStreamManager rootValues;
    }
    internal sealed class PaneSiteStoreService {
        /// <summary>
        /// The slot holds a WPF DependencyObject and starts as null. The static field itself can be
        /// read from any thread. DependencyObject derives from DispatcherObject, so reading or
        /// setting its dependency properties from a thread other than the object's dispatcher
        /// thread throws InvalidOperationException. Code that reads this field off the UI thread
        /// has to marshal through the object's Dispatcher.
        /// </summary>
        internal static System.Windows.DependencyObject rootValues;
    }
    internal sealed class PartitionAttributeStreamManager {
        /// <summary>
        /// Although the name ends in Attribute, the class does not derive from System.Attribute. It
        /// cannot be applied with attribute syntax, and the compiler rejects
        /// [PartitionAttributeStreamManager] on any declaration.
        /// </summary>
        internal static readonly PartitionAttributeStreamManager rootValues;
    }
    internal sealed class PartitionCollectionStreamManager {
        internal static readonly PartitionCollectionStreamManager rootValues;
    }
    internal sealed class PartitionConverterStoreService {
        internal static readonly PartitionConverterStoreService rootValues;
    }
    internal sealed class PartitionDictionaryStreamManager {
        protected internal static readonly PartitionDictionaryStreamManager rootValues;
    }
    internal sealed class PartitionEditorStoreService {
        protected internal static readonly PartitionEditorStoreService rootValues;
    }
    internal sealed class PartitionHelperStreamManager {
        internal static readonly PartitionHelperStreamManager rootValues;
    }
    internal sealed class PartitionLayoutStreamManager {
        internal static readonly PartitionLayoutStreamManager rootValues;
    }
    internal sealed class PartitionListStreamManager {
        internal static readonly PartitionListStreamManager rootValues;
    }
    internal sealed class PartitionLoaderStreamManager {
        internal static readonly PartitionLoaderStreamManager rootValues;
    }
    internal sealed class PartitionManagerStreamManager {
        internal static readonly PartitionManagerStreamManager rootValues;
    }
    internal sealed class PartitionOptionsStreamManager {
        internal static readonly PartitionOptionsStreamManager rootValues;
    }
    internal sealed class PartitionProviderStreamManager {
        internal static readonly PartitionProviderStreamManager rootValues;
    }
    internal sealed class PartitionQueueStoreService {
        protected internal static readonly PartitionQueueStoreService rootValues;
    }
    internal sealed class PartitionResolverStreamManager {
        protected internal static readonly PartitionResolverStreamManager rootValues;
    }
    internal sealed class PartitionServiceStreamManager {
        protected internal static readonly PartitionServiceStreamManager rootValues;
    }
    internal sealed class PartitionSettingsStreamManager {
        internal static readonly PartitionSettingsStreamManager rootValues;
    }
    internal sealed class PartitionSiteStoreService {
        internal static readonly PartitionSiteStoreService rootValues;
    }
    internal sealed class PartitionStreamStreamManager {
        protected internal static readonly PartitionStreamStreamManager rootValues;
    }
    internal sealed class PartitionTableStreamManager {
        internal static readonly PartitionTableStreamManager rootValues;
    }
    internal sealed class PartitionTokenStreamManager {
        protected internal static readonly PartitionTokenStreamManager rootValues;
    }
    internal sealed class PathDesignerStreamManager {
        internal static readonly PathDesignerStreamManager rootValues;
    }
    internal sealed class PathEditorStreamManager {
        internal static readonly PathEditorStreamManager rootValues;
    }
    internal sealed class PathFactoryStreamManager {
        protected internal static readonly PathFactoryStreamManager rootValues;
    }
    internal sealed class PathListStreamManager {
        internal static readonly PathListStreamManager rootValues;
    }
    internal sealed class PathLoaderStreamManager {
        protected internal static readonly PathLoaderStreamManager rootValues;
    }
    internal sealed class PathOptionsStreamManager {
        internal static readonly PathOptionsStreamManager rootValues;
    }
    internal sealed class PathProviderStreamManager {
        protected internal static readonly PathProviderStreamManager rootValues;
    }
    internal sealed class PathResolverStreamManager {
        internal static readonly PathResolverStreamManager rootValues;
    }
    internal sealed class PathSerializerStoreService {
        /// <summary>
        /// The field is typed as filter from the TalvaFen.Data.Objects.Objects namespace, starts at
        /// that type's default value and is writable from anywhere in the assembly. Successive
        /// assignments overwrite one another, and no history of earlier values is kept.
        /// </summary>
        internal static TalvaFen.Data.Objects.Objects.filter rootValues;
    }
    internal sealed class PathServiceStreamManager {
        internal static readonly PathServiceStreamManager rootValues;
    }
    internal sealed class PathSettingsStreamManager {
        protected internal static readonly PathSettingsStreamManager rootValues;
    }
    internal sealed class PathSiteStreamManager {
        protected internal static readonly PathSiteStreamManager rootValues;
    }
    internal sealed class PathStreamManager {
        internal static readonly PathStreamManager rootValues;
    }
    internal sealed class PathStreamStreamManager {
        internal static readonly PathStreamStreamManager rootValues;
    }
    internal sealed class PathTokenStreamManager {
        protected internal static readonly PathTokenStreamManager rootValues;
    }
    internal sealed class PathTreeStreamManager {
        protected internal static readonly PathTreeStreamManager rootValues;
    }
    internal sealed class PathTypeStreamManager {
        internal static readonly PathTypeStreamManager rootValues;
    }
    internal sealed class PcitureAttributeStreamManager {
        internal static readonly PcitureAttributeStreamManager rootValues;
    }
    internal sealed class PcitureDesignerStreamManager {
        protected internal static readonly PcitureDesignerStreamManager rootValues;
    }
    internal sealed class PcitureEditorStreamManager {
        internal static readonly PcitureEditorStreamManager rootValues;
    }
    internal sealed class PcitureEventArgsStreamManager {
        protected internal static readonly PcitureEventArgsStreamManager rootValues;
    }
    internal sealed class PcitureLayoutStreamManager {
        internal static readonly PcitureLayoutStreamManager rootValues;
    }
    internal sealed class PcitureLoaderStoreService {
        internal static readonly PcitureLoaderStoreService rootValues;
    }
    internal sealed class PcitureResolverStreamManager {
        protected internal static readonly PcitureResolverStreamManager rootValues;
    }
    internal sealed class PcitureScopeStreamManager {
        internal static readonly PcitureScopeStreamManager rootValues;
    }
    internal sealed class PcitureSetStreamManager {
        protected internal static readonly PcitureSetStreamManager rootValues;
    }
    internal sealed class PcitureSettingsStreamManager {
        protected internal static readonly PcitureSettingsStreamManager rootValues;
    }
    internal sealed class PcitureSiteStoreService {
        /// <summary>
        /// This delegate slot is null until assigned, and invoking a null delegate throws
        /// NullReferenceException, so callers should use rootValues?.Invoke(culture) or check
        /// first. For example, after rootValues = c =&gt; c.IsNeutralCulture, calling
        /// rootValues(CultureInfo.GetCultureInfo("en")) returns true because "en" is a neutral
        /// culture. If several predicates are combined with +=, invoking the delegate runs them all
        /// but returns only the last one's result.
        /// </summary>
        internal static System.Predicate<System.Globalization.CultureInfo> rootValues;
    }
    internal sealed class PcitureStreamManager {
        protected internal static readonly PcitureStreamManager rootValues;
    }
    internal sealed class PcitureStreamStreamManager {
        internal static readonly PcitureStreamStreamManager rootValues;
    }
}
