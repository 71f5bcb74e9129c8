using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows;
using System.Windows.Controls;
using FirstFloor.ModernUI.Presentation;

namespace TalvaFen.Plugins
{
    internal sealed class DirectorySetStreamManager
    {
        internal static UIntPtr LoadAssistant(EventInfo[] e)
        {
            return (UIntPtr)(uint)(e.Length);
        }
    }
}
