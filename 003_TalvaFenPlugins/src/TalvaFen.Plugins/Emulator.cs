/*
 * Declares nine sealed classes. Eight hold static readonly fields of their own type, and these
 * stay null because none is initialized. EmulatorResolverStreamManager differs: its field is a
 * writable Stream that starts null and can be assigned or replaced by any code in this assembly,
 * so readers must handle null.
 */
using System.IO;

namespace TalvaFen.Plugins
{
    sealed class EmulatorConverterStreamManager
    {
        internal static readonly EmulatorConverterStreamManager rootValues;
    }

    sealed class EmulatorFactoryStreamManager
    {
        protected internal static readonly EmulatorFactoryStreamManager rootValues;
    }

    sealed class EmulatorInvokerStreamManager
    {
        internal static readonly EmulatorInvokerStreamManager rootValues;
    }

    sealed class EmulatorLayoutStreamManager
    {
        protected internal static readonly EmulatorLayoutStreamManager rootValues;
    }

    sealed class EmulatorManagerStreamManager
    {
        internal static readonly EmulatorManagerStreamManager rootValues;
    }

    sealed class EmulatorResolverStreamManager
    {
        /// <summary>
        /// Static and not readonly, so a single Stream reference is shared by every caller in the
        /// process. This class adds no locking, so callers on different threads must coordinate
        /// reads, writes and disposal themselves.
        /// </summary>
        internal static Stream rootValues;
    }

    sealed class EmulatorScopeStreamManager
    {
        internal static readonly EmulatorScopeStreamManager rootValues;
    }

    sealed class EmulatorSerializerStreamManager
    {
        protected internal static readonly EmulatorSerializerStreamManager rootValues;
    }

    sealed class EmulatorSetStreamManager
    {
        internal static readonly EmulatorSetStreamManager rootValues;
        /// <summary>
        /// A second field of the same type, also never assigned, so it is null like rootValues.
        /// Comparing the two with == gives true.
        /// </summary>
        protected internal static readonly EmulatorSetStreamManager versionEnabled;
    }
}
