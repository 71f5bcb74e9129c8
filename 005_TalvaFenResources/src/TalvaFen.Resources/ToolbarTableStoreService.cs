using System;
namespace TalvaFen.Resources
{
    using System.Windows;

    /// <summary>
    /// Returns the runtime type handle of WPF's Thickness struct, obtained through typeof.
    /// </summary>
    internal sealed class ToolbarTableStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(Thickness).TypeHandle;
        }
    }
}
