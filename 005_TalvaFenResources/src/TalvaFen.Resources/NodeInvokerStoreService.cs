/*
 * Returns a Process array's length as nuint; a null array throws.
 */
namespace TalvaFen.Resources
{
    using System;
    using System.Diagnostics;

    internal sealed class NodeInvokerStoreService
    {
        internal static nuint LoadAssistant(Process[] items)
        {
            return (nuint)(items).Length;
        }
    }
}
