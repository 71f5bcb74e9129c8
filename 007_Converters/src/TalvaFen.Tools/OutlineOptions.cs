/*
 * Casts an object to OutlookTests; other types throw InvalidCastException.
 */
using TalvaFen.Tools.Views;

namespace TalvaFen.Tools
{
    internal sealed class OutlineTypeSymbolLayout
    {
        internal static OutlookTests AddView(object value)
        {
            return (OutlookTests)value;
        }
    }
}
