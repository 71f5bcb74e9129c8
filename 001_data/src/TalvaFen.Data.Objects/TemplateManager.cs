/*
 * Returns the runtime type handle of the static OpCodes class, which lists IL opcodes.
 */
using System;
using System.Reflection.Emit;

namespace TalvaFen.Data.Objects
{
    internal sealed class TemplateManager
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(OpCodes).TypeHandle;
        }
    }
}
