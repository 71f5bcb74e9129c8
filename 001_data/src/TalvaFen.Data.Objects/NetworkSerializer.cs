/*
 * Unboxes an OpCode struct; null or any other boxed type throws.
 */
using System.Reflection.Emit;

namespace TalvaFen.Data.Objects
{
    internal sealed class NetworkSerializer
    {
        internal static OpCode AddView(object a)
        {
            return (OpCode)a;
        }
    }
}
