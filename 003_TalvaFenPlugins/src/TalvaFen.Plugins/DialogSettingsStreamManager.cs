using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class DialogSettingsStreamManager
    {
        internal static HttpWebResponse LoadAssistant(object e)
        {
            return (HttpWebResponse)e;
        }
    }
}
