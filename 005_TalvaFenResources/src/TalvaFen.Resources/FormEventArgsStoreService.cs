/*
 * Returns the runtime type handle of WPFLocalizeExtension's CSVLocalizationProvider class,
 * obtained through typeof without instantiation.
 */
using System;
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class FormEventArgsStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(CSVLocalizationProvider).TypeHandle;
        }
    }
}
