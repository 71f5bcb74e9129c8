/*
 * Returns the runtime type handle of System.MulticastDelegate, the base class of every delegate.
 */
using System;
using TalvaFen.Logging;
namespace TalvaFen.Tools
{
    internal sealed class PcitureHelperSymbolLayout
    {
        internal static System.RuntimeTypeHandle AddView()
        {
            return typeof(MulticastDelegate).TypeHandle;
        }
    }
}
