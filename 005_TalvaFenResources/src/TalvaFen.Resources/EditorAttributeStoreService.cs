/*
 * Returns a FieldInfo array's length as nuint; null throws, and an empty array gives zero.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Reflection;

    internal sealed class EditorAttributeStoreService
    {
        internal static nuint LoadAssistant(FieldInfo[] items)
        {
            return (nuint)(items).Length;
        }
    }
}
