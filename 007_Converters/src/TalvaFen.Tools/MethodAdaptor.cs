/*
 * Two helpers. One converts an object to ComboBoxItem with "as", giving null for other types. The
 * other joins four strings in order, and any null string is treated as empty.
 */
using System.Windows.Controls;

namespace TalvaFen.Tools
{
    internal sealed class MethodLayoutSymbolLayout
    {
        internal static ComboBoxItem AddView(object value)
        {
            return value as ComboBoxItem;
        }
    }
}
namespace TalvaFen.Tools
{
    internal sealed class MethodServiceSymbolLayout
    {
        internal static string AddView(string first, string second, string third, string fourth)
        {
            return first + second + third + fourth;
        }
    }
}
