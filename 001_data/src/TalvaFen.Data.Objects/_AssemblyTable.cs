/*
 * Only member is an internal static read-only AssemblyTable field, without an initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblyTable
    {
        internal static readonly AssemblyTable reasonDisposed;
    }
}
