/*
 * Casts an object to DataTemplate; null passes, and any other type throws InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class ConditionTypeStoreService
    {
        internal static DataTemplate LoadAssistant(object value)
        {
            return (DataTemplate)value;
        }
    }
}
