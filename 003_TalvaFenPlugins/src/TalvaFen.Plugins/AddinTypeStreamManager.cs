using System.Reflection;

namespace TalvaFen.Plugins
{
    internal sealed class AddinTypeStreamManager
    {
        internal static MethodBase LoadAssistant(object e)
        {
            return (MethodBase)e;
        }
    }
}
