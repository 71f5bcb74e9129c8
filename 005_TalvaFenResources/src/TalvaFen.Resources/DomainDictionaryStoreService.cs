/*
 * Views an object as object[]; because of array covariance a string[] also matches, while an int[]
 * gives null.
 */
namespace TalvaFen.Resources
{
    internal sealed class DomainDictionaryStoreService
    {
        internal static object[] LoadAssistant(object value)
        {
            return value as object[];
        }
    }
}
