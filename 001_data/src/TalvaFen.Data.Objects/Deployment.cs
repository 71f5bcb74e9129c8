/*
 * Allocates an OpCode array of length a; a negative length throws OverflowException.
 */
using System.Reflection.Emit;

namespace TalvaFen.Data.Objects
{
    internal sealed class Deployment
    {
        internal static OpCode[] AddView(int a)
        {
            return new OpCode[a];
        }
    }
}
