/*
 * Allocates an object array of the given length; zero yields an empty array, and a negative length
 * throws OverflowException.
 */
namespace TalvaFen.Resources
{
    internal sealed class ConnectionServiceStoreService
    {
        internal static object[] LoadAssistant(int length)
        {
            return new object[length];
        }
    }
}
