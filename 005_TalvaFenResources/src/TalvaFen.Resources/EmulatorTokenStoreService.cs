/*
 * Returns the runtime type handle of WPF's BitmapSource from System.Windows.Media.Imaging,
 * obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows.Media.Imaging;

    internal sealed class EmulatorTokenStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(BitmapSource).TypeHandle;
        }
    }
}
