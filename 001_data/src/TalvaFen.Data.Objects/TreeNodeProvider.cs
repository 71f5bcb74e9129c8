/*
 * Casts to HwndSource with as, returning null for other presentation sources.
 */
using System.Windows.Interop;

namespace TalvaFen.Data.Objects
{
    internal sealed class TreeNodeProvider
    {
        internal static HwndSource AddView(object a)
        {
            return a as HwndSource;
        }
    }
}
