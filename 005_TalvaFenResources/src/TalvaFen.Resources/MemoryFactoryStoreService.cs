/*
 * Casts an object to PropertyDescriptor from System.ComponentModel, throwing InvalidCastException
 * for any other type.
 */
namespace TalvaFen.Resources
{
    using System.ComponentModel;

    internal sealed class MemoryFactoryStoreService
    {
        internal static PropertyDescriptor LoadAssistant(object value)
        {
            return (PropertyDescriptor)value;
        }
    }
}
