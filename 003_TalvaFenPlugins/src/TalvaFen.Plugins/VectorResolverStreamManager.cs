using TalvaFen.PluginCore.LiveStore.LiveStore;

namespace TalvaFen.Plugins
{
    internal sealed class VectorResolverStreamManager
    {
        internal static TalvaFen.PluginCore.LiveStore.Popups.MarketPlace LoadAssistant(object e)
        {
            return (TalvaFen.PluginCore.LiveStore.Popups.MarketPlace)e;
        }
    }
}
