/*
 * Casts an object to Paragraph directly; a wrong type throws InvalidCastException, and null passes
 * through.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Documents;

    internal sealed class ComponentDictionaryStoreService
    {
        internal static Paragraph LoadAssistant(object value)
        {
            return (Paragraph)value;
        }
    }
}
