using System.Windows.Controls;
using System.Windows;

namespace TalvaFen.Plugins
{
    internal sealed class DatabaseQueueStreamManager
    {
        internal static WebBrowser LoadAssistant(object e)
        {
            return (WebBrowser)e;
        }
    }
}
