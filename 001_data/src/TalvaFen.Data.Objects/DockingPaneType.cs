/*
 * Casts to the COM IStream interface; objects not implementing it throw InvalidCastException.
 */
using System.Runtime.InteropServices.ComTypes;

namespace TalvaFen.Data.Objects
{
    internal sealed class DockingPaneType
    {
        internal static IStream AddView(object a)
        {
            return (IStream)a;
        }
    }
}
