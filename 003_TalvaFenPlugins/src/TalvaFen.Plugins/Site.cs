/*
 * Declares eight sealed classes named for sites, each with a static readonly field typed as the
 * class itself that stays null because nothing initializes it. DomainSiteStreamManager adds a
 * second null field, versionEnabled. No class has instance members or a declared constructor.
 */
namespace TalvaFen.Plugins
{
    sealed class DomainSiteStreamManager
    {
        internal static readonly DomainSiteStreamManager rootValues;
        /// <summary>
        /// Also null; its protected internal modifier gives only internal reach, because
        /// DomainSiteStreamManager is sealed.
        /// </summary>
        protected internal static readonly DomainSiteStreamManager versionEnabled;
    }

    sealed class EditorSiteStreamManager
    {
        internal static readonly EditorSiteStreamManager rootValues;
    }

    sealed class GroupSiteStreamManager
    {
        protected internal static readonly GroupSiteStreamManager rootValues;
    }

    sealed class MemorySiteStreamManager
    {
        internal static readonly MemorySiteStreamManager rootValues;
    }

    sealed class NodeSiteStreamManager
    {
        /// <summary>
        /// readonly and unassigned, so this stays null whatever code elsewhere in the assembly
        /// does.
        /// </summary>
        protected internal static readonly NodeSiteStreamManager rootValues;
    }

    sealed class OptionsSiteStreamManager
    {
        protected internal static readonly OptionsSiteStreamManager rootValues;
    }

    sealed class OutlineSiteStreamManager
    {
        protected internal static readonly OutlineSiteStreamManager rootValues;
    }

    sealed class PcitureSiteStreamManager
    {
        protected internal static readonly PcitureSiteStreamManager rootValues;
    }
}
