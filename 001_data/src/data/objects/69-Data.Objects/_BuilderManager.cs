namespace TalvaFen.Data.Objects
{
    internal sealed class BuilderManager
    {
        protected internal static readonly BuilderManager reasonDisposed;
    }
}
