/*
 * Holds one protected internal static read-only ComponentAttribute field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ComponentAttribute
    {
        protected internal static readonly ComponentAttribute reasonDisposed;
    }
}
