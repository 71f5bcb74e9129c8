/*
 * Casts an object to string; non-strings throw, and null passes through.
 */
namespace TalvaFen.Resources
{
    internal sealed class MemoryDesignerStoreService
    {
        internal static string LoadAssistant(object value)
        {
            return (string)value;
        }
    }
}
