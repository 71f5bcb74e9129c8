/*
 * Casts an object to ConstructorInfo; other types throw InvalidCastException.
 */
using System.Reflection;

namespace TalvaFen.Tools
{
    internal sealed class TextFileServiceSymbolLayout
    {
        internal static ConstructorInfo AddView(object value)
        {
            return (ConstructorInfo)value;
        }
    }
}
