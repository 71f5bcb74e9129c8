namespace TalvaFen.Data.Objects
{
    internal sealed class AddinInfo
    {
        protected internal static readonly AddinInfo reasonDisposed;
    }
}
