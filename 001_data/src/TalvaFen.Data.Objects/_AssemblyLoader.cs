/*
 * Sole member is a protected internal static read-only AssemblyLoader field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblyLoader
    {
        protected internal static readonly AssemblyLoader reasonDisposed;
    }
}
