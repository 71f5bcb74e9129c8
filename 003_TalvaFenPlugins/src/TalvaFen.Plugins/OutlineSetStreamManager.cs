using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using FirstFloor.ModernUI.Presentation;

namespace TalvaFen.Plugins
{
    internal sealed class OutlineSetStreamManager
    {
        internal static DrawingBrush LoadAssistant(object e)
        {
            return (DrawingBrush)e;
        }
    }
}
