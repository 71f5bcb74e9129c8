/*
 * Concatenates the string forms of two objects; null counts as empty, so (null, 5) gives "5".
 */
using System.Linq;

namespace TalvaFen.Data.Objects
{
    internal sealed class MemorySite
    {
        internal static string AddView(object a, object b)
        {
            return string.Concat(a, b);
        }
    }
}
