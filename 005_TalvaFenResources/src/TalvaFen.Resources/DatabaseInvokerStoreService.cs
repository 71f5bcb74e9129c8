/*
 * Returns the runtime type handle of LocalizeDictionary from WPFLocalizeExtension.Engine, obtained
 * through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Engine;

    internal sealed class DatabaseInvokerStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(LocalizeDictionary).TypeHandle;
        }
    }
}
