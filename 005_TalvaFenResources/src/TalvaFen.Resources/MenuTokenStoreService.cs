/*
 * Allocates a string array of the given length, with every element null.
 */
namespace TalvaFen.Resources
{
    internal sealed class MenuTokenStoreService
    {
        internal static string[] LoadAssistant(int length)
        {
            return new string[length];
        }
    }
}
