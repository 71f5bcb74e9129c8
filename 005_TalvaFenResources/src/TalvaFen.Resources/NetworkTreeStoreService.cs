/*
 * Tries an object as TextBlock with as, returning null instead of throwing on a mismatch.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class NetworkTreeStoreService
    {
        internal static System.Windows.Controls.TextBlock LoadAssistant(object value)
        {
            return value as TextBlock;
        }
    }
}
