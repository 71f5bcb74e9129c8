/*
 * Casts an object to PropertyChangedEventHandler; other delegate types with the same signature
 * still throw InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.ComponentModel;

    internal sealed class PcitureCollectionStoreService
    {
        internal static System.ComponentModel.PropertyChangedEventHandler LoadAssistant(object value)
        {
            return (PropertyChangedEventHandler)value;
        }
    }
}
