/*
 * Holds one protected internal static read-only field typed as AssemblyTree.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblyTree
    {
        protected internal static readonly AssemblyTree reasonDisposed;
    }
}
