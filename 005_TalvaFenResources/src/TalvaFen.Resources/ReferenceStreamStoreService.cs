/*
 * Concatenates four strings in order; null ones count as empty, so ("a", null, "b", "c") gives
 * "abc".
 */
namespace TalvaFen.Resources
{
    internal sealed class ReferenceStreamStoreService
    {
        internal static string LoadAssistant(string first, string second, string third, string fourth)
        {
            return first + second + third + fourth;
        }
    }
}
