/*
 * Two conversion helpers. One returns a PluginEntry array's length as nuint and throws on a null
 * array. The other casts an object to Properties.Settings, throwing InvalidCastException for any
 * other type.
 */
using System;
using TalvaFen.Tools.Objects;

namespace TalvaFen.Tools
{
    internal sealed class ComponentEventArgsSymbolLayout
    {
        internal static nuint AddView(PluginEntry[] value)
        {
            return (nuint)value.Length;
        }
    }
    internal sealed class ComponentFactorySymbolLayout
    {
        internal static Properties.Settings AddView(object value)
        {
            return (Properties.Settings)value;
        }
    }
}
