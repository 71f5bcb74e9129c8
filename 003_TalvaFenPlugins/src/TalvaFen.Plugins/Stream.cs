/*
 * Declares sealed classes for stream, stack and tree names. Most hold a static readonly field of
 * their own type that stays null. Two are different: FormStreamManager holds a writable static
 * TransportData reference, and NetworkStreamStreamManager holds a writable static LivePlugins
 * reference. Both start null and keep whatever any code in this assembly last assigned.
 */
using FirstFloor.ModernUI.Presentation;
using TalvaFen.Data.Objects;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Transport;

namespace TalvaFen.Plugins
{
    sealed class DomainStreamStreamManager
    {
        internal static readonly DomainStreamStreamManager rootValues;
    }

    sealed class EmulatorStreamManager
    {
        internal static readonly EmulatorStreamManager rootValues;
    }

    sealed class FormStreamManager
    {
        /// <summary>
        /// Not readonly, so one TransportData reference is shared by every caller in the process.
        /// This class adds no locking, so code touching it from several threads must coordinate
        /// itself.
        /// </summary>
        internal static TransportData rootValues;
    }

    sealed class FormStreamStreamManager
    {
        internal static readonly FormStreamStreamManager rootValues;
    }

    sealed class NetworkStreamStreamManager
    {
        /// <summary>
        /// A writable static field, null until assigned. Every reader in the assembly sees the same
        /// LivePlugins instance, and any assignment replaces it for all of them.
        /// </summary>
        internal static LivePlugins rootValues;
    }

    sealed class NodeStreamStreamManager
    {
        protected internal static readonly NodeStreamStreamManager rootValues;
    }

    sealed class OutlineStreamStreamManager
    {
        protected internal static readonly OutlineStreamStreamManager rootValues;
    }

    sealed class PageStreamStreamManager
    {
        protected internal static readonly PageStreamStreamManager rootValues;
    }

    sealed class PaneStreamManager
    {
        internal static readonly PaneStreamManager rootValues;
    }

    sealed class PaneStreamStreamManager
    {
        protected internal static readonly PaneStreamStreamManager rootValues;
    }

    sealed class PartitionStreamManager
    {
        /// <summary>
        /// In a sealed class protected internal reaches only this assembly; the field itself is
        /// never given a value and stays null.
        /// </summary>
        protected internal static readonly PartitionStreamManager rootValues;
    }

    sealed class FormStackStreamManager
    {
        internal static readonly FormStackStreamManager rootValues;
    }

    sealed class MemoryStreamManager
    {
        protected internal static readonly MemoryStreamManager rootValues;
    }

    sealed class NodeStackStreamManager
    {
        protected internal static readonly NodeStackStreamManager rootValues;
    }

    sealed class PaneStackStreamManager
    {
        internal static readonly PaneStackStreamManager rootValues;
    }

    sealed class PartitionTreeStreamManager
    {
        /// <summary>
        /// Same pattern as the other self-typed fields here: static readonly with no initializer,
        /// so it is null.
        /// </summary>
        protected internal static readonly PartitionTreeStreamManager rootValues;
    }
}
