/*
 * Returns a ParameterInfo array's length as nuint; a null array throws NullReferenceException.
 */
using System;
using System.Reflection;

namespace TalvaFen.Tools
{
    internal sealed class ComponentConverterSymbolLayout
    {
        internal static nuint AddView(ParameterInfo[] value)
        {
            return (nuint)value.Length;
        }
    }
}
