using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class EditorLoaderStreamManager
    {
        internal static OpCode LoadAssistant(object e)
        {
            return (OpCode)e;
        }
    }
}
