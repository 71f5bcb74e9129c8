/*
 * Allocates an array of Reflection.Emit OpCode values of the given length, each holding the
 * default OpCode.
 */
using TalvaFen.Tools.Properties;

namespace TalvaFen.Tools
{
    internal sealed class OptionsSettingsSymbolLayout
    {
        internal static System.Reflection.Emit.OpCode[] AddView(int length)
        {
            return new System.Reflection.Emit.OpCode[length];
        }
    }
}
