using System.Windows;

namespace TalvaFen.Plugins
{
    internal sealed class ResourceSettingsStreamManager
    {
        internal static System.Windows.Window LoadAssistant(object e)
        {
            return e as System.Windows.Window;
        }
    }
}
