/*
 * Unboxes a double; null throws NullReferenceException, other boxed types throw
 * InvalidCastException.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class DockingPaneLayout
    {
        internal static double AddView(object a)
        {
            return (double)a;
        }
    }
}
