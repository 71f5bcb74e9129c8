using System.Windows.Controls;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using TalvaFen.PluginCore.LiveStore.LiveStore;
using TalvaFen.PluginCore.Transport;

namespace TalvaFen.Plugins
{
    internal sealed class MethodSetStreamManager
    {
        internal static TransportData LoadAssistant(object e)
        {
            return (TransportData)e;
        }
    }
}
