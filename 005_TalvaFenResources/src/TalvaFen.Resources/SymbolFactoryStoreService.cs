/*
 * Casts an object to a WPF Label, throwing InvalidCastException for any other type.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class SymbolFactoryStoreService
    {
        internal static Label LoadAssistant(object value)
        {
            return (Label)value;
        }
    }
}
