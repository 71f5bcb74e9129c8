using TalvaFen.PluginCore.LiveStore.Registration;

namespace TalvaFen.Plugins
{
    internal sealed class LineHelperStreamManager
    {
        internal static Registration LoadAssistant(object e)
        {
            return (Registration)e;
        }
    }
}
