/*
 * Casts an object to ResourceDictionary, throwing InvalidCastException for any other type.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class ProcessTokenStoreService
    {
        internal static System.Windows.ResourceDictionary LoadAssistant(object value)
        {
            return (ResourceDictionary)value;
        }
    }
}
