/*
 * Returns the runtime type handle of WPFLocalizeExtension's FELoc, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Extensions;

    internal sealed class QueueSiteStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(FELoc).TypeHandle;
        }
    }
}
