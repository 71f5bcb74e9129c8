/*
 * Declares nine sealed classes named for queues. Each holds a static readonly field typed as the
 * class itself, which stays null because it has no initializer and the class has no static
 * constructor. FormQueueStreamManager also carries a second field, versionEnabled, with the same
 * null value.
 */
namespace TalvaFen.Plugins
{
    sealed class DriveQueueStreamManager
    {
        protected internal static readonly DriveQueueStreamManager rootValues;
    }

    sealed class FormQueueStreamManager
    {
        protected internal static readonly FormQueueStreamManager rootValues;
        /// <summary>
        /// Null like rootValues, so FormQueueStreamManager.rootValues ==
        /// FormQueueStreamManager.versionEnabled is true. The protected internal and internal
        /// modifiers give the same reach here because the class is sealed.
        /// </summary>
        internal static readonly FormQueueStreamManager versionEnabled;
    }

    sealed class FunctionQueueStreamManager
    {
        protected internal static readonly FunctionQueueStreamManager rootValues;
    }

    sealed class LineQueueStreamManager
    {
        internal static readonly LineQueueStreamManager rootValues;
    }

    sealed class MenuItemQueueStreamManager
    {
        protected internal static readonly MenuItemQueueStreamManager rootValues;
    }

    sealed class MenuQueueStreamManager
    {
        internal static readonly MenuQueueStreamManager rootValues;
    }

    sealed class PathQueueStreamManager
    {
        protected internal static readonly PathQueueStreamManager rootValues;
    }

    sealed class PcitureQueueStreamManager
    {
        internal static readonly PcitureQueueStreamManager rootValues;
    }

    sealed class PluginQueueStreamManager
    {
        internal static readonly PluginQueueStreamManager rootValues;
    }
}
