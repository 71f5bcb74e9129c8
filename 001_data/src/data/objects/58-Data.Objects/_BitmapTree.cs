namespace TalvaFen.Data.Objects
{
    internal sealed class BitmapTree
    {
        internal static readonly BitmapTree reasonDisposed;
    }
}
