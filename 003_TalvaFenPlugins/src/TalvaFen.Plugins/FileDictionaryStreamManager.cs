using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class FileDictionaryStreamManager
    {
        internal static bool LoadAssistant(object e)
        {
            return (bool)e;
        }
    }
}
