/*
 * Returns a FieldInfo array's length as nuint; a null array throws NullReferenceException.
 */
using System.Reflection;

namespace TalvaFen.Tools
{
    internal sealed class FileEventArgsSymbolLayout
    {
        internal static nuint AddView(FieldInfo[] value)
        {
            return (nuint)value.Length;
        }
    }
}
