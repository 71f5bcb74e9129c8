/*
 * Returns the runtime type handle of WPFLocalizeExtension's BitmapSourceTypeConverter, obtained
 * through typeof without instantiation.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class ConnectionListStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(WPFLocalizeExtension.TypeConverters.BitmapSourceTypeConverter).TypeHandle;
        }
    }
}
