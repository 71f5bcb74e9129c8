using System.Windows;
using System.Collections.Concurrent;
using TalvaFen.PluginCore.Structures;

namespace TalvaFen.Plugins
{
    internal sealed class DomainStackStreamManager
    {
        internal static License LoadAssistant(object e)
        {
            return e as License;
        }
    }
}
