/*
 * Declares just an internal static read-only field of type BuilderType.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BuilderType
    {
        internal static readonly BuilderType reasonDisposed;
    }
}
