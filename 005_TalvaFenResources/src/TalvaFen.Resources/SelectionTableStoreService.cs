/*
 * Returns a ParameterInfo array's length as nuint; a null array throws.
 */
namespace TalvaFen.Resources
{
    using System;
    using System.Reflection;

    internal sealed class SelectionTableStoreService
    {
        internal static nuint LoadAssistant(ParameterInfo[] items)
        {
            return (nuint)(items).Length;
        }
    }
}
