using System.Windows.Controls;
using System.Windows;
using System.Reflection.Emit;
using System.Windows.Media.Effects;
using System.IO.Compression;

namespace TalvaFen.Plugins
{
    internal sealed class DockingPaneStreamStreamManager
    {
        internal static TalvaFen.PluginCore.Structures.PermissionsV3 LoadAssistant(object e)
        {
            return (TalvaFen.PluginCore.Structures.PermissionsV3)e;
        }
    }
}
