/*
 * Unboxes an OpCode struct; null or other types throw.
 */
using System.Reflection.Emit;
namespace TalvaFen.Tools
{
    internal sealed class FormConverterSymbolLayout
    {
        internal static OpCode AddView(object value)
        {
            return (OpCode)value;
        }
    }
}
