using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class ResourceQueueStreamManager
    {
        internal static OpCode[] LoadAssistant(int e)
        {
            return new OpCode[e];
        }
    }
}
