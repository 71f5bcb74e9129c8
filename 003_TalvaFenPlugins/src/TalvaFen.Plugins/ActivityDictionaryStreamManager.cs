using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class ActivityDictionaryStreamManager
    {
        internal static Image LoadAssistant(object e)
        {
            return (Image)e;
        }
    }
}
