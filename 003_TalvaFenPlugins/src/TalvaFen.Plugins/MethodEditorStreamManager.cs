using TalvaFen.PluginCore.Structures;

namespace TalvaFen.Plugins
{
    internal sealed class MethodEditorStreamManager
    {
        internal static LiveProgressBarInfo LoadAssistant(object e)
        {
            return e as LiveProgressBarInfo;
        }
    }
}
