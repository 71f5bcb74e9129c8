/*
 * Converts an object to IconPlacement with a direct cast rather than as, so a mismatch raises an
 * exception.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class ConditionCollectionStoreService
    {
        internal static IconPlacement LoadAssistant(object value)
        {
            return (IconPlacement)value;
        }
    }
}
