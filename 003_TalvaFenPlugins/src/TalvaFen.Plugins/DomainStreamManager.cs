using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class DomainStreamManager
    {
        internal static PasswordBox LoadAssistant(object e)
        {
            return (PasswordBox)e;
        }
    }
}
