using Newtonsoft.Json.Linq;

namespace TalvaFen.Plugins
{
    internal sealed class RegistrySettingsStreamManager
    {
        internal static JObject LoadAssistant(object e)
        {
            return e as JObject;
        }
    }
}
