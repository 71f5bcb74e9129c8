using System.Windows.Media;

namespace TalvaFen.Plugins
{
    internal sealed class DiskProviderStreamManager
    {
        internal static DrawingGroup LoadAssistant(object e)
        {
            return (DrawingGroup)e;
        }
    }
}
