/*
 * Returns the runtime type handle of WPF's Border control, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class PluginSetStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(Border).TypeHandle;
        }
    }
}
