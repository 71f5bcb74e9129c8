/*
 * Declares one protected internal static read-only CommandSettings field, never assigned here.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandSettings
    {
        protected internal static readonly CommandSettings reasonDisposed;
    }
}
