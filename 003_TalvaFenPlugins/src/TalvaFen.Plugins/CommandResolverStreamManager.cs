using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class CommandResolverStreamManager
    {
        internal static Button LoadAssistant(object e)
        {
            return e as Button;
        }
    }
}
