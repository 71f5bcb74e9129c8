using System.Windows;

namespace TalvaFen.Plugins
{
    internal sealed class ResourceResolverStreamManager
    {
        internal static UIElement LoadAssistant(object e)
        {
            return e as UIElement;
        }
    }
}
