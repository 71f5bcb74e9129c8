using System.Windows;
using TalvaFen.PluginCore.Structures;

namespace TalvaFen.Plugins
{
    internal sealed class MenuLayoutStreamManager
    {
        internal static PluginDescription LoadAssistant(object e)
        {
            return e as PluginDescription;
        }
    }
}
