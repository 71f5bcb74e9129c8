/*
 * Declares one internal static read-only field typed as AssemblyHelper.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblyHelper
    {
        internal static readonly AssemblyHelper reasonDisposed;
    }
}
