/*
 * Allocates a zero-filled int array of length a; a negative a throws.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class TemplateSerializer
    {
        internal static int[] AddView(int a)
        {
            return new int[a];
        }
    }
}
