/*
 * Casts an object to TextBox; other types throw InvalidCastException, and null passes through.
 */
using System.Windows.Controls;

namespace TalvaFen.Tools
{
    internal sealed class ConditionTreeSymbolLayout
    {
        internal static TextBox AddView(object value)
        {
            return (TextBox)value;
        }
    }
}
