/*
 * Returns the runtime type handle of WindowButton from Views.Popups.Message, obtained through
 * typeof.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class PaneListStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(TalvaFen.Resources.Views.Popups.Message.WindowButton).TypeHandle;
        }
    }
}
