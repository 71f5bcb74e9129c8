/*
 * Resets the caller's STGMEDIUM to its default value, zeroing all fields in place.
 */
using System.Runtime.InteropServices.ComTypes;

namespace TalvaFen.Data.Objects
{
    internal sealed class FileDictionary
    {
        internal static void AddView(ref STGMEDIUM a)
        {
            a = default(STGMEDIUM);
        }
    }
}
