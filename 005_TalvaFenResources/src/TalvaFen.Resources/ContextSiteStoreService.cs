/*
 * Casts an object to FlowDocument; null passes through, and other types throw
 * InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Documents;

    internal sealed class ContextSiteStoreService
    {
        internal static FlowDocument LoadAssistant(object value)
        {
            return (FlowDocument)value;
        }
    }
}
