using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class PathHelperStreamManager
    {
        internal static Image LoadAssistant(object e)
        {
            return e as Image;
        }
    }
}
