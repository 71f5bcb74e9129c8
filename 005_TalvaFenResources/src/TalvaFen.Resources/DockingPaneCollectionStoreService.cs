/*
 * Casts to INestedMarkupExtension directly, not through as, so a non-implementer throws
 * InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using XAMLMarkupExtensions.Base;

    internal sealed class DockingPaneCollectionStoreService
    {
        internal static INestedMarkupExtension LoadAssistant(object value)
        {
            return (INestedMarkupExtension)value;
        }
    }
}
