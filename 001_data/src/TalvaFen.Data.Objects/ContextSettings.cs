/*
 * Returns the runtime type handle of the WPF ContextMenu control class.
 */
using System;
using System.Windows.Controls;

namespace TalvaFen.Data.Objects
{
    internal sealed class ContextSettings
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(ContextMenu).TypeHandle;
        }
    }
}
