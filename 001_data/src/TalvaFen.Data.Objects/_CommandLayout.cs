/*
 * Declares one protected internal static read-only CommandLayout field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandLayout
    {
        protected internal static readonly CommandLayout reasonDisposed;
    }
}
