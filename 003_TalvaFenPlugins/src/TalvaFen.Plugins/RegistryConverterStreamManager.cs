using TalvaFen.PluginCore.LiveStore.Popups;

namespace TalvaFen.Plugins
{
    internal sealed class RegistryConverterStreamManager
    {
        internal static AcquireLicense LoadAssistant(object e)
        {
            return (AcquireLicense)e;
        }
    }
}
