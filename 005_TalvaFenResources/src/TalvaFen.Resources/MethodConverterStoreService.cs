/*
 * Casts an object to System.Type, throwing InvalidCastException for anything else.
 */
namespace TalvaFen.Resources
{
    using System;

    internal sealed class MethodConverterStoreService
    {
        internal static Type LoadAssistant(object value)
        {
            return (Type)value;
        }
    }
}
