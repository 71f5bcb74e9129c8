/*
 * Returns a byte array's length as nuint; a null array throws NullReferenceException.
 */
using System;
using System.Windows;

namespace TalvaFen.Tools
{
    internal sealed class DeviceServiceSymbolLayout
    {
        internal static nuint AddView(byte[] value)
        {
            return (nuint)value.Length;
        }
    }
}
