using System.Windows;

namespace TalvaFen.Plugins
{
    internal sealed class AssemblyTableStreamManager
    {
        internal static FrameworkElement LoadAssistant(object e)
        {
            return e as FrameworkElement;
        }
    }
}
