/*
 * Concatenates two objects' string forms; null arguments count as empty strings.
 */
namespace TalvaFen.Tools
{
    internal sealed class MemoryProviderSymbolLayout
    {
        internal static string AddView(object first, object second)
        {
            return string.Concat(first, second);
        }
    }
}
