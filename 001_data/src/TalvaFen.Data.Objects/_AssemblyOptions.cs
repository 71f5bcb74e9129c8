/*
 * Declares one writable internal static DynamicMethod field that has no initializer.
 */
using System.Reflection.Emit;

namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblyOptions
    {
        internal static DynamicMethod reasonDisposed;
    }
}
