using TalvaFen.PluginCore.LiveStore.Popups;

namespace TalvaFen.Plugins
{
    internal sealed class ActionSetStreamManager
    {
        internal readonly static ActionSetStreamManager rootValues;
    }
}
