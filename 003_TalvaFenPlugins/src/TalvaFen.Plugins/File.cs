/*
 * Declares a large set of sealed classes whose names group them by prefix: drive, file, form,
 * function, group, icon, image, line, memory, menu item, method, network, node, options, outline,
 * package, page, pane, partition, path, Pciture, plugin and process. Every class except
 * FunctionLoaderStreamManager holds a static readonly field typed as the class itself. None of
 * these fields has an initializer or static constructor, so they are null, and no code outside the
 * class can assign them. A few classes add a second such field, versionEnabled, which is null as
 * well. FunctionLoaderStreamManager.rootValues is the only writable field here: a static Exception
 * reference.
 */
using Newtonsoft.Json;
using System;
using System.Windows;

namespace TalvaFen.Plugins
{
    /// <summary>
    /// With no constructor declared, the compiler supplies a public parameterless one, so code in
    /// this assembly can create instances with new. The instances carry no state of their own.
    /// </summary>
    sealed class DriveListStreamManager
    {
        /// <summary>
        /// Reading this field runs no type-initialization code, because the class has no static
        /// initializers. The value read is null, so calling any member through it throws
        /// NullReferenceException.
        /// </summary>
        internal static readonly DriveListStreamManager rootValues;
    }

    sealed class DriveManagerStreamManager
    {
        internal static readonly DriveManagerStreamManager rootValues;
    }

    sealed class DriveProviderStreamManager
    {
        internal static readonly DriveProviderStreamManager rootValues;
    }

    sealed class DriveSetStreamManager
    {
        /// <summary>
        /// In a sealed class, protected internal is the same as internal, because no derived type
        /// can exist to use the protected part.
        /// </summary>
        protected internal static readonly DriveSetStreamManager rootValues;
    }

    sealed class DriveStreamManager
    {
        /// <summary>
        /// A static readonly field can be set only in a field initializer or a static constructor
        /// of this same class. Giving it a value means editing this class.
        /// </summary>
        protected internal static readonly DriveStreamManager rootValues;
    }

    sealed class FileFactoryStreamManager
    {
        /// <summary>
        /// The top-level class has no access modifier, so it is internal and visible only inside
        /// this assembly, like every class in this file.
        /// </summary>
        internal static readonly FileFactoryStreamManager rootValues;
    }

    sealed class FileListStreamManager
    {
        protected internal static readonly FileListStreamManager rootValues;
    }

    sealed class FileLoaderStreamManager
    {
        internal static readonly FileLoaderStreamManager rootValues;
    }

    sealed class FileOptionsStreamManager
    {
        internal static readonly FileOptionsStreamManager rootValues;
    }

    sealed class FileProviderStreamManager
    {
        /// <summary>
        /// Static, so there is one value for the whole application domain rather than one per
        /// instance. That value is null.
        /// </summary>
        protected internal static readonly FileProviderStreamManager rootValues;
    }

    sealed class FileStackStreamManager
    {
        protected internal static readonly FileStackStreamManager rootValues;
    }

    sealed class FileTableStreamManager
    {
        internal static readonly FileTableStreamManager rootValues;
    }

    sealed class FileTokenStreamManager
    {
        internal static readonly FileTokenStreamManager rootValues;
    }

    sealed class FormDictionaryStreamManager
    {
        /// <summary>
        /// The field name rootValues is repeated in every class here, but each field is reached
        /// through its own class name, so the names never clash.
        /// </summary>
        internal static readonly FormDictionaryStreamManager rootValues;
    }

    sealed class FormEventArgsStreamManager
    {
        protected internal static readonly FormEventArgsStreamManager rootValues;
    }

    sealed class FormHelperStreamManager
    {
        internal static readonly FormHelperStreamManager rootValues;
    }

    sealed class FormLayoutStreamManager
    {
        /// <summary>
        /// readonly fixes only the reference, not any object it points to. With no object assigned,
        /// the field stays null.
        /// </summary>
        protected internal static readonly FormLayoutStreamManager rootValues;
    }

    sealed class FormManagerStreamManager
    {
        protected internal static readonly FormManagerStreamManager rootValues;
    }

    sealed class FormOptionsStreamManager
    {
        internal static readonly FormOptionsStreamManager rootValues;
    }

    sealed class FormProviderStreamManager
    {
        protected internal static readonly FormProviderStreamManager rootValues;
    }

    sealed class FormResolverStreamManager
    {
        internal static readonly FormResolverStreamManager rootValues;
    }

    sealed class FormScopeStreamManager
    {
        protected internal static readonly FormScopeStreamManager rootValues;
    }

    sealed class FormSerializerStreamManager
    {
        protected internal static readonly FormSerializerStreamManager rootValues;
    }

    sealed class FunctionCollectionStreamManager
    {
        /// <summary>
        /// The field has the class's own type, so the class only refers to itself. It depends on no
        /// other type in the program.
        /// </summary>
        protected internal static readonly FunctionCollectionStreamManager rootValues;
    }

    sealed class FunctionConverterStreamManager
    {
        protected internal static readonly FunctionConverterStreamManager rootValues;
    }

    sealed class FunctionDictionaryStreamManager
    {
        internal static readonly FunctionDictionaryStreamManager rootValues;
    }

    sealed class FunctionEventArgsStreamManager
    {
        internal static readonly FunctionEventArgsStreamManager rootValues;
    }

    sealed class FunctionHelperStreamManager
    {
        protected internal static readonly FunctionHelperStreamManager rootValues;
    }

    sealed class FunctionInvokerStreamManager
    {
        internal static readonly FunctionInvokerStreamManager rootValues;
    }

    sealed class FunctionLoaderStreamManager
    {
        /// <summary>
        /// Not readonly, so it starts null and holds whatever Exception was last assigned by code
        /// in this assembly. Nothing here clears it. Reads and writes of a reference are atomic in
        /// .NET, so a reader sees either the old or the new object, never a mix. Other threads are
        /// not guaranteed to see a new write at once.
        /// </summary>
        internal static System.Exception rootValues;
    }

    sealed class FunctionManagerStreamManager
    {
        protected internal static readonly FunctionManagerStreamManager rootValues;
    }

    sealed class FunctionScopeStreamManager
    {
        protected internal static readonly FunctionScopeStreamManager rootValues;
    }

    sealed class FunctionSetStreamManager
    {
        protected internal static readonly FunctionSetStreamManager rootValues;
    }

    sealed class FunctionTypeStreamManager
    {
        internal static readonly FunctionTypeStreamManager rootValues;
    }

    sealed class GroupCollectionStreamManager
    {
        protected internal static readonly GroupCollectionStreamManager rootValues;
    }

    sealed class GroupDictionaryStreamManager
    {
        protected internal static readonly GroupDictionaryStreamManager rootValues;
    }

    sealed class GroupEditorStreamManager
    {
        protected internal static readonly GroupEditorStreamManager rootValues;
    }

    sealed class GroupInfoStreamManager
    {
        internal static readonly GroupInfoStreamManager rootValues;
    }

    sealed class GroupInvokerStreamManager
    {
        internal static readonly GroupInvokerStreamManager rootValues;
    }

    sealed class GroupLoaderStreamManager
    {
        /// <summary>
        /// Same pattern as the classes around it: one null static readonly self-typed field,
        /// reachable from anywhere in the assembly.
        /// </summary>
        protected internal static readonly GroupLoaderStreamManager rootValues;
    }

    sealed class GroupManagerStreamManager
    {
        internal static readonly GroupManagerStreamManager rootValues;
    }

    sealed class GroupProviderStreamManager
    {
        internal static readonly GroupProviderStreamManager rootValues;
    }

    sealed class GroupSerializerStreamManager
    {
        protected internal static readonly GroupSerializerStreamManager rootValues;
    }

    sealed class IconCollectionStreamManager
    {
        internal static readonly IconCollectionStreamManager rootValues;
    }

    sealed class IconManagerStreamManager
    {
        protected internal static readonly IconManagerStreamManager rootValues;
    }

    sealed class IconScopeStreamManager
    {
        protected internal static readonly IconScopeStreamManager rootValues;
    }

    sealed class IconSerializerStreamManager
    {
        protected internal static readonly IconSerializerStreamManager rootValues;
    }

    sealed class IconSettingsStreamManager
    {
        internal static readonly IconSettingsStreamManager rootValues;
    }

    sealed class IconStackStreamManager
    {
        internal static readonly IconStackStreamManager rootValues;
    }

    sealed class IconStreamManager
    {
        internal static readonly IconStreamManager rootValues;
    }

    sealed class IconTreeStreamManager
    {
        protected internal static readonly IconTreeStreamManager rootValues;
    }

    sealed class IconTypeStreamManager
    {
        protected internal static readonly IconTypeStreamManager rootValues;
    }

    sealed class ImageContextStreamManager
    {
        protected internal static readonly ImageContextStreamManager rootValues;
    }

    sealed class ImageInvokerStreamManager
    {
        internal static readonly ImageInvokerStreamManager rootValues;
    }

    sealed class ImageListStreamManager
    {
        protected internal static readonly ImageListStreamManager rootValues;
    }

    sealed class ImageLoaderStreamManager
    {
        /// <summary>
        /// Accessing a member through this null field fails at run time, not at compile time. Each
        /// use site needs its own null check.
        /// </summary>
        internal static readonly ImageLoaderStreamManager rootValues;
    }

    sealed class ImageStreamManager
    {
        protected internal static readonly ImageStreamManager rootValues;
    }

    sealed class ImageTreeStreamManager
    {
        internal static readonly ImageTreeStreamManager rootValues;
    }

    sealed class LineDictionaryStreamManager
    {
        internal static readonly LineDictionaryStreamManager rootValues;
    }

    sealed class LineManagerStreamManager
    {
        protected internal static readonly LineManagerStreamManager rootValues;
    }

    sealed class LineProviderStreamManager
    {
        internal static readonly LineProviderStreamManager rootValues;
    }

    sealed class LineResolverStreamManager
    {
        internal static readonly LineResolverStreamManager rootValues;
    }

    sealed class LineSerializerStreamManager
    {
        protected internal static readonly LineSerializerStreamManager rootValues;
    }

    sealed class LineSetStreamManager
    {
        protected internal static readonly LineSetStreamManager rootValues;
    }

    sealed class LineStackStreamManager
    {
        protected internal static readonly LineStackStreamManager rootValues;
    }

    sealed class LineTableStreamManager
    {
        internal static readonly LineTableStreamManager rootValues;
        /// <summary>
        /// The second self-typed field is also null, so rootValues and versionEnabled compare
        /// equal, and neither can be dereferenced.
        /// </summary>
        protected internal static readonly LineTableStreamManager versionEnabled;
    }

    sealed class MemoryFactoryStreamManager
    {
        protected internal static readonly MemoryFactoryStreamManager rootValues;
    }

    sealed class MemoryHelperStreamManager
    {
        protected internal static readonly MemoryHelperStreamManager rootValues;
        /// <summary>
        /// The access levels are the reverse of LineTableStreamManager's pair. Because the class is
        /// sealed, both fields still end up visible to exactly the same code: this assembly.
        /// </summary>
        internal static readonly MemoryHelperStreamManager versionEnabled;
    }

    sealed class MemoryInfoStreamManager
    {
        protected internal static readonly MemoryInfoStreamManager rootValues;
    }

    sealed class MemoryLoaderStreamManager
    {
        internal static readonly MemoryLoaderStreamManager rootValues;
    }

    sealed class MemoryOptionsStreamManager
    {
        protected internal static readonly MemoryOptionsStreamManager rootValues;
    }

    sealed class MemoryScopeStreamManager
    {
        protected internal static readonly MemoryScopeStreamManager rootValues;
        /// <summary>
        /// Null, like rootValues above it; the two differ only in declared access, and in a sealed
        /// class that difference has no effect.
        /// </summary>
        internal static readonly MemoryScopeStreamManager versionEnabled;
    }

    sealed class MemorySerializerStreamManager
    {
        internal static readonly MemorySerializerStreamManager rootValues;
    }

    sealed class MemorySetStreamManager
    {
        protected internal static readonly MemorySetStreamManager rootValues;
    }

    sealed class MemoryStackStreamManager
    {
        protected internal static readonly MemoryStackStreamManager rootValues;
    }

    sealed class MemoryTreeStreamManager
    {
        protected internal static readonly MemoryTreeStreamManager rootValues;
    }

    sealed class MenuItemTypeStreamManager
    {
        protected internal static readonly MenuItemTypeStreamManager rootValues;
    }

    sealed class MethodConverterStreamManager
    {
        protected internal static readonly MethodConverterStreamManager rootValues;
    }

    sealed class MethodInfoStreamManager
    {
        protected internal static readonly MethodInfoStreamManager rootValues;
    }

    sealed class NetworkEventArgsStreamManager
    {
        protected internal static readonly NetworkEventArgsStreamManager rootValues;
    }

    sealed class NetworkFactoryStreamManager
    {
        protected internal static readonly NetworkFactoryStreamManager rootValues;
    }

    sealed class NetworkInvokerStreamManager
    {
        protected internal static readonly NetworkInvokerStreamManager rootValues;
    }

    sealed class NetworkLayoutStreamManager
    {
        internal static readonly NetworkLayoutStreamManager rootValues;
    }

    sealed class NetworkManagerStreamManager
    {
        internal static readonly NetworkManagerStreamManager rootValues;
    }

    sealed class NetworkOptionsStreamManager
    {
        protected internal static readonly NetworkOptionsStreamManager rootValues;
    }

    sealed class NetworkScopeStreamManager
    {
        internal static readonly NetworkScopeStreamManager rootValues;
    }

    sealed class NetworkSetStreamManager
    {
        protected internal static readonly NetworkSetStreamManager rootValues;
    }

    sealed class NetworkStackStreamManager
    {
        internal static readonly NetworkStackStreamManager rootValues;
        /// <summary>
        /// Together with rootValues, this is one of the two-field classes in this file. Both fields
        /// stay null for the life of the program.
        /// </summary>
        protected internal static readonly NetworkStackStreamManager versionEnabled;
    }

    sealed class NetworkTreeStreamManager
    {
        protected internal static readonly NetworkTreeStreamManager rootValues;
        /// <summary>
        /// Never assigned, so it is null; a readonly static cannot be set from outside
        /// NetworkTreeStreamManager.
        /// </summary>
        internal static readonly NetworkTreeStreamManager versionEnabled;
    }

    sealed class NodeConverterStreamManager
    {
        protected internal static readonly NodeConverterStreamManager rootValues;
    }

    sealed class NodeScopeStreamManager
    {
        internal static readonly NodeScopeStreamManager rootValues;
    }

    sealed class OptionsCollectionStreamManager
    {
        internal static readonly OptionsCollectionStreamManager rootValues;
    }

    sealed class OptionsEventArgsStreamManager
    {
        protected internal static readonly OptionsEventArgsStreamManager rootValues;
    }

    sealed class OptionsLayoutStreamManager
    {
        internal static readonly OptionsLayoutStreamManager rootValues;
    }

    sealed class OptionsListStreamManager
    {
        internal static readonly OptionsListStreamManager rootValues;
    }

    sealed class OptionsSetStreamManager
    {
        protected internal static readonly OptionsSetStreamManager rootValues;
    }

    sealed class OptionsTableStreamManager
    {
        protected internal static readonly OptionsTableStreamManager rootValues;
    }

    sealed class OutlineInfoStreamManager
    {
        protected internal static readonly OutlineInfoStreamManager rootValues;
    }

    sealed class OutlineListStreamManager
    {
        internal static readonly OutlineListStreamManager rootValues;
    }

    sealed class OutlineManagerStreamManager
    {
        internal static readonly OutlineManagerStreamManager rootValues;
    }

    sealed class OutlineSerializerStreamManager
    {
        internal static readonly OutlineSerializerStreamManager rootValues;
    }

    sealed class OutlineSettingsStreamManager
    {
        internal static readonly OutlineSettingsStreamManager rootValues;
    }

    sealed class OutlineTreeStreamManager
    {
        internal static readonly OutlineTreeStreamManager rootValues;
    }

    sealed class PackageContextStreamManager
    {
        protected internal static readonly PackageContextStreamManager rootValues;
    }

    sealed class PackageProviderStreamManager
    {
        protected internal static readonly PackageProviderStreamManager rootValues;
    }

    sealed class PackageResolverStreamManager
    {
        internal static readonly PackageResolverStreamManager rootValues;
    }

    sealed class PackageStackStreamManager
    {
        internal static readonly PackageStackStreamManager rootValues;
    }

    sealed class PageInfoStreamManager
    {
        protected internal static readonly PageInfoStreamManager rootValues;
    }

    sealed class PageLayoutStreamManager
    {
        internal static readonly PageLayoutStreamManager rootValues;
    }

    sealed class PageLoaderStreamManager
    {
        protected internal static readonly PageLoaderStreamManager rootValues;
    }

    sealed class PageScopeStreamManager
    {
        protected internal static readonly PageScopeStreamManager rootValues;
    }

    sealed class PageSerializerStreamManager
    {
        internal static readonly PageSerializerStreamManager rootValues;
    }

    sealed class PaneContextStreamManager
    {
        protected internal static readonly PaneContextStreamManager rootValues;
    }

    sealed class PaneEventArgsStreamManager
    {
        protected internal static readonly PaneEventArgsStreamManager rootValues;
    }

    sealed class PaneLayoutStreamManager
    {
        internal static readonly PaneLayoutStreamManager rootValues;
    }

    sealed class PaneListStreamManager
    {
        internal static readonly PaneListStreamManager rootValues;
    }

    sealed class PaneProviderStreamManager
    {
        internal static readonly PaneProviderStreamManager rootValues;
    }

    sealed class PaneResolverStreamManager
    {
        protected internal static readonly PaneResolverStreamManager rootValues;
    }

    sealed class PaneSerializerStreamManager
    {
        internal static readonly PaneSerializerStreamManager rootValues;
    }

    sealed class PaneTableStreamManager
    {
        internal static readonly PaneTableStreamManager rootValues;
    }

    sealed class PartitionContextStreamManager
    {
        protected internal static readonly PartitionContextStreamManager rootValues;
    }

    sealed class PartitionSerializerStreamManager
    {
        internal static readonly PartitionSerializerStreamManager rootValues;
    }

    sealed class PathContextStreamManager
    {
        protected internal static readonly PathContextStreamManager rootValues;
        /// <summary>
        /// The second static field of PathContextStreamManager, null like the first.
        /// </summary>
        internal static readonly PathContextStreamManager versionEnabled;
    }

    sealed class PathConverterStreamManager
    {
        internal static readonly PathConverterStreamManager rootValues;
    }

    sealed class PathDictionaryStreamManager
    {
        internal static readonly PathDictionaryStreamManager rootValues;
    }

    sealed class PathInfoStreamManager
    {
        protected internal static readonly PathInfoStreamManager rootValues;
    }

    sealed class PathLayoutStreamManager
    {
        protected internal static readonly PathLayoutStreamManager rootValues;
    }

    sealed class PathScopeStreamManager
    {
        internal static readonly PathScopeStreamManager rootValues;
    }

    sealed class PathSerializerStreamManager
    {
        internal static readonly PathSerializerStreamManager rootValues;
    }

    sealed class PathStackStreamManager
    {
        protected internal static readonly PathStackStreamManager rootValues;
    }

    sealed class PcitureContextStreamManager
    {
        internal static readonly PcitureContextStreamManager rootValues;
    }

    sealed class PcitureConverterStreamManager
    {
        protected internal static readonly PcitureConverterStreamManager rootValues;
    }

    sealed class PcitureDictionaryStreamManager
    {
        protected internal static readonly PcitureDictionaryStreamManager rootValues;
    }

    sealed class PcitureFactoryStreamManager
    {
        internal static readonly PcitureFactoryStreamManager rootValues;
    }

    sealed class PcitureHelperStreamManager
    {
        protected internal static readonly PcitureHelperStreamManager rootValues;
    }

    sealed class PcitureInvokerStreamManager
    {
        internal static readonly PcitureInvokerStreamManager rootValues;
    }

    sealed class PcitureListStreamManager
    {
        protected internal static readonly PcitureListStreamManager rootValues;
    }

    sealed class PcitureOptionsStreamManager
    {
        internal static readonly PcitureOptionsStreamManager rootValues;
    }

    sealed class PcitureSerializerStreamManager
    {
        internal static readonly PcitureSerializerStreamManager rootValues;
    }

    sealed class PcitureServiceStreamManager
    {
        protected internal static readonly PcitureServiceStreamManager rootValues;
    }

    sealed class PcitureTokenStreamManager
    {
        /// <summary>
        /// Internal static readonly and unassigned, so any reader in the assembly gets null.
        /// </summary>
        internal static readonly PcitureTokenStreamManager rootValues;
    }

    sealed class PluginContextStreamManager
    {
        protected internal static readonly PluginContextStreamManager rootValues;
    }

    sealed class PluginFactoryStreamManager
    {
        internal static readonly PluginFactoryStreamManager rootValues;
    }

    sealed class PluginOptionsStreamManager
    {
        protected internal static readonly PluginOptionsStreamManager rootValues;
    }

    sealed class PluginProviderStreamManager
    {
        internal static readonly PluginProviderStreamManager rootValues;
    }

    sealed class PluginSetStreamManager
    {
        protected internal static readonly PluginSetStreamManager rootValues;
    }

    sealed class PluginSettingsStreamManager
    {
        protected internal static readonly PluginSettingsStreamManager rootValues;
    }

    sealed class PluginStackStreamManager
    {
        internal static readonly PluginStackStreamManager rootValues;
    }

    sealed class PluginStreamStreamManager
    {
        protected internal static readonly PluginStreamStreamManager rootValues;
    }

    sealed class PluginTableStreamManager
    {
        internal static readonly PluginTableStreamManager rootValues;
    }

    sealed class PluginTreeStreamManager
    {
        protected internal static readonly PluginTreeStreamManager rootValues;
    }

    sealed class ProcessContextStreamManager
    {
        protected internal static readonly ProcessContextStreamManager rootValues;
    }

    sealed class ProcessEventArgsStreamManager
    {
        /// <summary>
        /// The last class in this file follows the shared pattern: no constructor, no instance
        /// members, one static field that is always null.
        /// </summary>
        internal static readonly ProcessEventArgsStreamManager rootValues;
    }
}
