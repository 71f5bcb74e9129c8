/*
 * Declares seven sealed classes named for types. Each holds a static readonly field typed as the
 * class itself, and all stay null because none has an initializer or static constructor.
 * FormTypeStreamManager has a second such field, versionEnabled, which is null too.
 */
namespace TalvaFen.Plugins
{
    sealed class DriveTypeStreamManager
    {
        internal static readonly DriveTypeStreamManager rootValues;
    }

    sealed class FormTypeStreamManager
    {
        internal static readonly FormTypeStreamManager rootValues;
        /// <summary>
        /// Null like rootValues, so the two compare equal. Because the class is sealed, this field
        /// and rootValues are visible to exactly the same code despite their different modifiers.
        /// </summary>
        protected internal static readonly FormTypeStreamManager versionEnabled;
    }

    sealed class GroupTypeStreamManager
    {
        protected internal static readonly GroupTypeStreamManager rootValues;
    }

    sealed class NetworkTypeStreamManager
    {
        protected internal static readonly NetworkTypeStreamManager rootValues;
    }

    sealed class OutlineTypeStreamManager
    {
        protected internal static readonly OutlineTypeStreamManager rootValues;
    }

    sealed class PageTypeStreamManager
    {
        protected internal static readonly PageTypeStreamManager rootValues;
    }

    sealed class PartitionTypeStreamManager
    {
        /// <summary>
        /// protected internal in a sealed class gives only internal reach. The field is never
        /// assigned, so reading it returns null.
        /// </summary>
        protected internal static readonly PartitionTypeStreamManager rootValues;
    }
}
