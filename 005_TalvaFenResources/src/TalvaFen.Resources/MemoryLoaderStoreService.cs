/*
 * Returns the runtime type handle of WPF's CornerRadius struct, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class MemoryLoaderStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(CornerRadius).TypeHandle;
        }
    }
}
