/*
 * Two helpers. One returns the runtime type handle of System.Object. The other allocates a byte
 * array of the given length with every byte zero.
 */
using System;
using System.Reflection.Emit;

namespace TalvaFen.Tools
{
    internal sealed class StubFactorySymbolLayout
    {
        internal static System.RuntimeTypeHandle AddView()
        {
            return typeof(object).TypeHandle;
        }
    }
}
namespace TalvaFen.Tools
{
    internal sealed class StubHelperSymbolLayout
    {
        internal static byte[] AddView(int length)
        {
            return new byte[length];
        }
    }
}
