/*
 * Returns a Process array's length as nuint; a null array throws NullReferenceException.
 */
using System.Diagnostics;

namespace TalvaFen.Tools
{
    internal sealed class TreeNodeOptionsSymbolLayout
    {
        internal static nuint AddView(Process[] value)
        {
            return (nuint)value.Length;
        }
    }
}
