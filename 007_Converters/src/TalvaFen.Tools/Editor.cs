/*
 * Returns the runtime type handle of System.Reflection.Emit.OpCodes.
 */
using System.Reflection.Emit;

namespace TalvaFen.Tools
{
    internal sealed class EditorSymbolLayout
    {
        internal static System.RuntimeTypeHandle AddView()
        {
            return typeof(OpCodes).TypeHandle;
        }
    }
}
