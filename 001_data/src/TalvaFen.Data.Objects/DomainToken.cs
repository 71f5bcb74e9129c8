/*
 * Allocates a zero-filled byte array of a elements; a negative a throws.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class DomainToken
    {
        internal static byte[] AddView(int a)
        {
            return new byte[a];
        }
    }
}
