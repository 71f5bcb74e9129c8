/*
 * Casts an object to System.Resources.ResourceManager, throwing InvalidCastException for any other
 * type.
 */
namespace TalvaFen.Resources
{
    using System.Resources;

    internal sealed class DirectoryOptionsStoreService
    {
        internal static ResourceManager LoadAssistant(object value)
        {
            return (ResourceManager)value;
        }
    }
}
