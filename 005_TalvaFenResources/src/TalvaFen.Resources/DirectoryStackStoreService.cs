/*
 * Returns the runtime type handle of WPF's UIElement, obtained through typeof with no instance.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class DirectoryStackStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(UIElement).TypeHandle;
        }
    }
}
