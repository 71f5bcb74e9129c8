/*
 * Returns the runtime type handle of the WPF ICommand interface, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows.Input;

    internal sealed class ProcessStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ICommand).TypeHandle;
        }
    }
}
