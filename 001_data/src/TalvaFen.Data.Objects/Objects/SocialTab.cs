namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// A social network's tab in the person view: its title and the plug-in that fills it.
    /// </summary>
    public class SocialTab
    {
        public string Header { get; set; }

        public string PluginId { get; set; }
    }
}
