using System.Reflection.Emit;
using System.ComponentModel;
using System.Windows;

namespace TalvaFen.Plugins
{
    internal sealed class DirectoryDesignerStreamManager
    {
        internal static PropertyChangedEventHandler LoadAssistant(object e)
        {
            return (PropertyChangedEventHandler)e;
        }
    }
}
