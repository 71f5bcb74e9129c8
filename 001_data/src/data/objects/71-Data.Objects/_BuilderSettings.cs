namespace TalvaFen.Data.Objects
{
    internal sealed class BuilderSettings
    {
        internal static readonly BuilderSettings reasonDisposed;
        protected internal static readonly BuilderSettings logInstance;
    }
}
