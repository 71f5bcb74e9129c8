/*
 * Casts an object to DependencyProperty directly, so a mismatch throws instead of yielding null.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class FunctionTokenStoreService
    {
        internal static DependencyProperty LoadAssistant(object value)
        {
            return (DependencyProperty)value;
        }
    }
}
