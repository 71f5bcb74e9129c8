/*
 * Declares two sealed classes, each with one static readonly field typed as the class itself;
 * neither field has an initializer or static constructor, so both stay null.
 */
namespace TalvaFen.Plugins
{
    sealed class DomainDesignerStreamManager
    {
        protected internal static readonly DomainDesignerStreamManager rootValues;
    }

    sealed class PluginDesignerStreamManager
    {
        protected internal static readonly PluginDesignerStreamManager rootValues;
    }
}
