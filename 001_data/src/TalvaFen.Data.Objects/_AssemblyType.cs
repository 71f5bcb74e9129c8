/*
 * Declares just an internal static read-only AssemblyType field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblyType
    {
        internal static readonly AssemblyType reasonDisposed;
    }
}
