/*
 * Returns the runtime type handle of the IProvideValueTarget markup interface, obtained through
 * typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows.Markup;

    internal sealed class DomainSetStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(IProvideValueTarget).TypeHandle;
        }
    }
}
