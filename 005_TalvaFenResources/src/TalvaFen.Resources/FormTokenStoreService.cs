/*
 * Returns a Type array's length as nuint; null input throws.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class FormTokenStoreService
    {
        internal static nuint LoadAssistant(Type[] items)
        {
            return (nuint)(items).Length;
        }
    }
}
