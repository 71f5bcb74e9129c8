/*
 * Returns the runtime type handle of WPF's DataTemplateSelector class, obtained through typeof
 * with no instance.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class PackageEventArgsStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(DataTemplateSelector).TypeHandle;
        }
    }
}
