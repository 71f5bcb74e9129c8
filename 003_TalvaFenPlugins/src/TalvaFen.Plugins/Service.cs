/*
 * Declares sealed classes for attributes, services, converters, resolvers, event args, info and
 * invoker types. Every class except OutlineAttributeStreamManager holds static readonly fields of
 * its own type; none is initialized, so all are null. OutlineAttributeStreamManager instead
 * exposes a writable static System.Type array reference, which starts null until code in this
 * assembly assigns it. PageAttributeStreamManager has a second self-typed field, versionEnabled,
 * which is also null.
 */
using Newtonsoft.Json;
using System;

namespace TalvaFen.Plugins
{
    sealed class DriveAttributeStreamManager
    {
        internal static readonly DriveAttributeStreamManager rootValues;
    }

    sealed class DriveServiceStreamManager
    {
        /// <summary>
        /// protected internal in a sealed class works the same as internal, because no derived
        /// class can exist.
        /// </summary>
        protected internal static readonly DriveServiceStreamManager rootValues;
    }

    sealed class DriveConverterStreamManager
    {
        internal static readonly DriveConverterStreamManager rootValues;
    }

    sealed class EditorServiceStreamManager
    {
        protected internal static readonly EditorServiceStreamManager rootValues;
    }

    sealed class EmulatorServiceStreamManager
    {
        internal static readonly EmulatorServiceStreamManager rootValues;
    }

    sealed class IconServiceStreamManager
    {
        protected internal static readonly IconServiceStreamManager rootValues;
    }

    sealed class IconAttributeStreamManager
    {
        protected internal static readonly IconAttributeStreamManager rootValues;
    }

    sealed class MenuItemResolverStreamManager
    {
        internal static readonly MenuItemResolverStreamManager rootValues;
    }

    sealed class NetworkAttributeStreamManager
    {
        internal static readonly NetworkAttributeStreamManager rootValues;
    }

    sealed class NodeResolverStreamManager
    {
        protected internal static readonly NodeResolverStreamManager rootValues;
    }

    sealed class OptionsAttributeStreamManager
    {
        internal static readonly OptionsAttributeStreamManager rootValues;
    }

    sealed class OutlineAttributeStreamManager
    {
        /// <summary>
        /// Writable static array reference: null until assigned. Once it is set, any code in the
        /// assembly can replace single elements or swap the whole array. Neither the field nor the
        /// array is read-only, so a reader looping over it may see elements change underneath.
        /// Reading Length while the field is null throws NullReferenceException.
        /// </summary>
        internal static System.Type[] rootValues;
    }

    sealed class PackageConverterStreamManager
    {
        internal static readonly PackageConverterStreamManager rootValues;
    }

    sealed class PackageEventArgsStreamManager
    {
        internal static readonly PackageEventArgsStreamManager rootValues;
    }

    sealed class PageAttributeStreamManager
    {
        internal static readonly PageAttributeStreamManager rootValues;
        /// <summary>
        /// Second static readonly field of the class, never assigned, so it holds null just as
        /// rootValues does.
        /// </summary>
        protected internal static readonly PageAttributeStreamManager versionEnabled;
    }

    sealed class PageProviderStreamManager
    {
        internal static readonly PageProviderStreamManager rootValues;
    }

    sealed class PageServiceStreamManager
    {
        internal static readonly PageServiceStreamManager rootValues;
    }

    sealed class PaneServiceStreamManager
    {
        protected internal static readonly PaneServiceStreamManager rootValues;
    }

    sealed class PartitionEventArgsStreamManager
    {
        protected internal static readonly PartitionEventArgsStreamManager rootValues;
    }

    sealed class PartitionInfoStreamManager
    {
        internal static readonly PartitionInfoStreamManager rootValues;
    }

    sealed class PartitionInvokerStreamManager
    {
        protected internal static readonly PartitionInvokerStreamManager rootValues;
    }

    sealed class PathAttributeStreamManager
    {
        internal static readonly PathAttributeStreamManager rootValues;
    }

    sealed class PluginInfoStreamManager
    {
        internal static readonly PluginInfoStreamManager rootValues;
    }

    sealed class PluginResolverStreamManager
    {
        /// <summary>
        /// Last class in this file: a null static readonly self-typed field that can be changed
        /// only by an initializer or static constructor inside this class.
        /// </summary>
        protected internal static readonly PluginResolverStreamManager rootValues;
    }
}
