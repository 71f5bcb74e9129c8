/*
 * Converts an object to FieldInfo with "as"; other types yield null.
 */
using System.Reflection;

namespace TalvaFen.Tools
{
    internal sealed class ProcessSiteSymbolLayout
    {
        internal static FieldInfo AddView(object value)
        {
            return value as FieldInfo;
        }
    }
}
