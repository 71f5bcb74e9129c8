/*
 * Casts to FolderClass with as; mismatched or null input returns null.
 */
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.Data.Objects
{
    internal sealed class PathAttribute
    {
        internal static FolderClass AddView(object a)
        {
            return a as FolderClass;
        }
    }
}
