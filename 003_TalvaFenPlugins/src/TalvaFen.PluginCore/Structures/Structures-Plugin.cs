using TalvaFen.Data;
using System.Windows.Controls;
using System.Windows;

namespace TalvaFen.PluginCore.Structures
{
    public sealed class IntegrationPayload
    {
        public string pluginID;
        public LivePlugins.CustomPluginOperationCallback callback;
    }        
}
