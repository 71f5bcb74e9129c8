using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class BitmapSettingsStreamManager
    {
        internal static Border LoadAssistant(object e)
        {
            return (Border)e;
        }
    }
}
