using System.Windows;
using TalvaFen.PluginCore.Structures;
using TalvaFen.PluginCore.LiveStore.Popups;

namespace TalvaFen.Plugins
{
    internal sealed class StoreOptionsStreamManager
    {
        internal static PermissionsV2 LoadAssistant(object e)
        {
            return (PermissionsV2)e;
        }
    }
}
