/*
 * Returns a CultureInfo array's length as nuint; null input throws, and an empty array gives zero.
 */
namespace TalvaFen.Resources
{
    using System;
    using System.Globalization;

    internal sealed class ConnectionTreeStoreService
    {
        internal static nuint LoadAssistant(CultureInfo[] items)
        {
            return (nuint)(items).Length;
        }
    }
}
