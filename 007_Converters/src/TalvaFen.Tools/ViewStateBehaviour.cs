/*
 * Casts an object to ICommand. Objects that do not implement it throw InvalidCastException, while
 * null passes through unchanged.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalvaFen.Logging;

namespace TalvaFen.Tools
{
    internal sealed class ViewAttributeSymbolLayout
    {
        internal static ICommand AddView(object value)
        {
            return (ICommand)value;
        }
    }
}
