/*
 * Casts an object to the CustomPopupPlacementCallback delegate type, throwing on a mismatched
 * delegate.
 */
using System.Windows.Controls.Primitives;

namespace TalvaFen.Data.Objects
{
    internal sealed class StoreAttribute
    {
        internal static CustomPopupPlacementCallback AddView(object a)
        {
            return (CustomPopupPlacementCallback)a;
        }
    }
}
