/*
 * A sealed class with only an internal static read-only AssemblyEventArgs field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblyEventArgs
    {
        internal static readonly AssemblyEventArgs reasonDisposed;
    }
}
