/*
 * Returns the byte array's length as nuint; a null array throws, and an empty one gives zero.
 */
namespace TalvaFen.Resources
{
    using System;

    internal sealed class ConfigConverterStoreService
    {
        internal static nuint LoadAssistant(byte[] items)
        {
            return (nuint)items.Length;
        }
    }
}
