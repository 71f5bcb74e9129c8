/*
 * Casts to ListBox with as; input that is not a ListBox returns null.
 */
using System.Windows.Controls;

namespace TalvaFen.Data.Objects
{
    internal sealed class OutlineTable
    {
        internal static ListBox AddView(object a)
        {
            return a as ListBox;
        }
    }
}
