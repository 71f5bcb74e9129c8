/*
 * Casts an object to ICommand, throwing InvalidCastException when the interface is absent.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Input;

    internal sealed class FormSerializerStoreService
    {
        internal static ICommand LoadAssistant(object value)
        {
            return (ICommand)value;
        }
    }
}
