using System.Windows.Controls;
using FirstFloor.ModernUI.Presentation;

namespace TalvaFen.Plugins
{
    internal sealed class MenuItemDesignerStreamManager
    {
        internal static Button LoadAssistant(object e)
        {
            return (Button)e;
        }
    }
}
