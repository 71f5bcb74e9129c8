/*
 * Joins two objects' ToString results via string.Concat; a null argument adds nothing, so (3, "a")
 * gives "3a".
 */
namespace TalvaFen.Resources
{
    internal sealed class ConfigSetStoreService
    {
        internal static string LoadAssistant(object first, object second)
        {
            return string.Concat(first, second);
        }
    }
}
