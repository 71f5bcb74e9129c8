/*
 * Returns the runtime type handle of WPF's DataTemplate, obtained through typeof with no instance.
 */
namespace TalvaFen.Resources
{
    using System;
    using System.Windows;

    internal sealed class ComponentLoaderStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(DataTemplate).TypeHandle;
        }
    }
}
