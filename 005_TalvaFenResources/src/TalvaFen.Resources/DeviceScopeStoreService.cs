/*
 * Returns the runtime type handle of the abstract WPF ImageSource class, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows.Media;

    internal sealed class DeviceScopeStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ImageSource).TypeHandle;
        }
    }
}
