/*
 * Views an object as string[] with as, returning null otherwise.
 */
namespace TalvaFen.Resources
{
    internal sealed class ProcessQueueStoreService
    {
        internal static string[] LoadAssistant(object value)
        {
            return value as string[];
        }
    }
}
