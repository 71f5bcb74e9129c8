/*
 * Declares a single protected internal static read-only CommandResolver field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandResolver
    {
        protected internal static readonly CommandResolver reasonDisposed;
    }
}
