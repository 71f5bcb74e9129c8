/*
 * Allocates a zero-filled byte array of the given length; a negative length throws
 * OverflowException.
 */
namespace TalvaFen.Resources
{
    internal sealed class EmulatorInvokerStoreService
    {
        internal static byte[] LoadAssistant(int length)
        {
            return new byte[length];
        }
    }
}
