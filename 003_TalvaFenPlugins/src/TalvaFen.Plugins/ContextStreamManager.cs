using System.Reflection;

namespace TalvaFen.Plugins
{
    internal sealed class ContextStreamManager
    {
        internal static MethodBase LoadAssistant(object e)
        {
            return e as MethodBase;
        }
    }
}
