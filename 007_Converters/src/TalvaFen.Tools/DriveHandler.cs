/*
 * Resets the caller's QueueTreeSymbolLayout variable, passed by ref, to that type's default value.
 */
using System.Reflection.Emit;

namespace TalvaFen.Tools
{
    internal sealed class DriveInvokerSymbolLayout
    {
        internal static void AddView(ref QueueTreeSymbolLayout value)
        {
            value = default(QueueTreeSymbolLayout);
        }
    }
}
