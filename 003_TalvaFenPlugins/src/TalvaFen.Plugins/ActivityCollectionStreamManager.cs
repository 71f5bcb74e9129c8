using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class ActivityCollectionStreamManager
    {
        internal static TextBox LoadAssistant(object e)
        {
            return (TextBox)e;
        }
    }
}
