/*
 * Unsubscribes a delegate by removing its invocation list from another delegate's list.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BitmapTree
    {
        internal static System.Delegate AddView(System.Delegate a, System.Delegate b) => System.Delegate.Remove(a, b);
        internal static readonly BitmapTree reasonDisposed;
    }
}
