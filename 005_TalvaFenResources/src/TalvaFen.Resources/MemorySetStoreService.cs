/*
 * Allocates an OpCode array of the given length, with each element a default OpCode struct.
 */
namespace TalvaFen.Resources
{
    using System.Reflection.Emit;

    internal sealed class MemorySetStoreService
    {
        internal static OpCode[] LoadAssistant(int length)
        {
            return new OpCode[length];
        }
    }
}
