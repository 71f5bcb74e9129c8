/*
 * Has a single protected internal static read-only ActivatorCollection field, which nothing here
 * assigns.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorCollection
    {
        protected internal static readonly ActivatorCollection reasonDisposed;
    }
}
