/*
 * Resets the caller's FORMATETC struct to its default value, zeroing every field in place.
 */
using System.Runtime.InteropServices.ComTypes;

namespace TalvaFen.Data.Objects
{
    internal sealed class ProjectConverter
    {
        internal static void AddView(ref FORMATETC a)
        {
            a = default(FORMATETC);
        }
    }
}
