/*
 * Casts to SearchPayload with as; anything else returns null.
 */
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.Data.Objects
{
    internal sealed class PathQueue
    {
        internal static SearchPayload AddView(object a)
        {
            return a as SearchPayload;
        }
    }
}
