namespace TalvaFen.Plugins
{
    internal sealed class AddinSettingsStreamManager
    {
        internal static TalvaFen.PluginCore.Structures.PermissionsV1 LoadAssistant(object e)
        {
            return (TalvaFen.PluginCore.Structures.PermissionsV1)e;
        }
    }
}
