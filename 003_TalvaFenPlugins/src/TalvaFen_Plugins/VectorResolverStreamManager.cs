using TalvaFen.PluginCore.LiveStore.LiveStore;

namespace TalvaFen.Plugins
{
    internal sealed class VectorResolverStreamManager
    {
        internal static LiveStoreMain LoadAssistant(object e)
        {
            return (LiveStoreMain)e;
        }
    }
}
