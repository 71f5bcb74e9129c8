/*
 * Returns the runtime type handle of the IXamlTypeResolver markup service interface, obtained
 * through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows.Markup;

    internal sealed class OptionsContextStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(IXamlTypeResolver).TypeHandle;
        }
    }
}
