/*
 * Converts an object to MethodBase with "as"; other types yield null.
 */
using System.Reflection;
namespace TalvaFen.Tools
{
    internal sealed class EmulatorManagerSymbolLayout
    {
        internal static MethodBase AddView(object value)
        {
            return value as MethodBase;
        }
    }
}
