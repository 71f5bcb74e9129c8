/*
 * Tries an object as TextBox, returning null when it is another type.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class PartitionTreeStoreService
    {
        internal static System.Windows.Controls.TextBox LoadAssistant(object value)
        {
            return value as TextBox;
        }
    }
}
