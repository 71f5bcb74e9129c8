/*
 * Uses as to view an object as DependencyProperty, giving null instead of throwing on a mismatch.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class ConfigDesignerStoreService
    {
        internal static System.Windows.DependencyProperty LoadAssistant(object value)
        {
            return (value) as DependencyProperty;
        }
    }
}
