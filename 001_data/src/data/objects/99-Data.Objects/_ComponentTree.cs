namespace TalvaFen.Data.Objects
{
    internal sealed class ComponentTree
    {
        internal static readonly ComponentTree reasonDisposed;
    }
}
