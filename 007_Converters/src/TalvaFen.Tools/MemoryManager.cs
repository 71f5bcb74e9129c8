/*
 * Allocates a char array of the given length, every element '\0'.
 */
namespace TalvaFen.Tools
{
    internal sealed class MemoryManagerSymbolLayout
    {
        internal static char[] AddView(int length)
        {
            return new char[length];
        }
    }
}
