/*
 * Enables or disables an AutoCompleteTextBox by assigning the given flag to its IsEnabled
 * property.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateInvokerFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Resources.Components.AutoCompleteTextBox e, bool f) => e.IsEnabled = f;
        protected internal static readonly TemplateInvokerFileLayout rootValues;
    }
}
