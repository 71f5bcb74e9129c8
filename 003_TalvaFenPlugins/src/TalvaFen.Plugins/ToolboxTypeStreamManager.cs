using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class ToolboxTypeStreamManager
    {
        internal static ProgressBar LoadAssistant(object e)
        {
            return e as ProgressBar;
        }
    }
}
