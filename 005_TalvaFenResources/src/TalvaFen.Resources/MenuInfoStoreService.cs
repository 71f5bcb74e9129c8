/*
 * Casts an object to TextBlock, throwing InvalidCastException for any other type.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class MenuInfoStoreService
    {
        internal static TextBlock LoadAssistant(object value)
        {
            return (TextBlock)value;
        }
    }
}
