using Newtonsoft.Json;
namespace TalvaFen.Tools.Objects
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PluginEntry
    {
        public PluginEntry(string rootKey, string subKey, string pluginKey, int loadBehavior, string friendlyName)
        {
            this.RootKey = rootKey;
            this.SubKey = subKey;
            this.LoadBehavior = loadBehavior;
            this.FriendlyName = friendlyName;
            this.PluginKey = pluginKey;
        }

        [JsonProperty]
        public string RootKey { get; private set; }
        [JsonProperty]
        public string PluginKey { get; private set; }
        [JsonProperty]
        public string SubKey { get; private set; }
        [JsonProperty]
        public int LoadBehavior { get; private set; }
        [JsonProperty]
        public string FriendlyName { get; private set; }
    }
}
