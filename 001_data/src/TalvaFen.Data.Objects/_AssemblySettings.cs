/*
 * Declares only a protected internal static read-only field of type AssemblySettings.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblySettings
    {
        protected internal static readonly AssemblySettings reasonDisposed;
    }
}
