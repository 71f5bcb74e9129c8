using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class OptionsEditorStreamManager
    {
        internal static PasswordBox LoadAssistant(object e)
        {
            return e as PasswordBox;
        }
    }
}
