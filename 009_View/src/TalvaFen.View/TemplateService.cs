/*
 * Returns LivePlugins.GetLoadedPlugins() as is: a dictionary of License values keyed by string,
 * taken straight from the plugin core.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateServiceFileLayout
    {
        internal static System.Collections.Generic.Dictionary<string, TalvaFen.PluginCore.Structures.License> LoadAssistant(TalvaFen.PluginCore.LivePlugins e) => e.GetLoadedPlugins();
        protected internal static readonly TemplateServiceFileLayout rootValues;
    }
}
