using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class AssemblyEventArgsStreamManager
    {
        internal static TalvaFen.PluginCore.LiveStore.Popups.About LoadAssistant(object e)
        {
            return (TalvaFen.PluginCore.LiveStore.Popups.About)e;
        }
    }
}
