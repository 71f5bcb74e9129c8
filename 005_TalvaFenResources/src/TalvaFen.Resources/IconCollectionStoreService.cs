/*
 * Returns the runtime type handle of WPF's ItemsControl class, obtained through typeof with no
 * instance.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class IconCollectionStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ItemsControl).TypeHandle;
        }
    }
}
