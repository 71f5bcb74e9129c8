/*
 * Casts an object to ISuggestionProvider directly, so an incompatible object throws
 * InvalidCastException rather than yielding null.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class DockingPaneTableStoreService
    {
        internal static ISuggestionProvider LoadAssistant(object value)
        {
            return (ISuggestionProvider)value;
        }
    }
}
