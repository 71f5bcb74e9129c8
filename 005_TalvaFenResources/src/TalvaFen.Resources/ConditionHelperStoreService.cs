/*
 * Tries an object as IValueConverter, returning null when it does not implement that interface.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Data;

    internal sealed class ConditionHelperStoreService
    {
        internal static System.Windows.Data.IValueConverter LoadAssistant(object value)
        {
            return value as IValueConverter;
        }
    }
}
