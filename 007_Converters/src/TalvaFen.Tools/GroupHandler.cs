/*
 * Casts an object to HttpWebRequest; other types throw InvalidCastException, and null passes
 * through.
 */
using System.Net;
using System.Reflection.Emit;

namespace TalvaFen.Tools
{
    internal sealed class GroupInvokerSymbolLayout
    {
        internal static HttpWebRequest AddView(object value)
        {
            return (HttpWebRequest)value;
        }
    }
}
