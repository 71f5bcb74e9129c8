/*
 * Unboxes a bool; null or any other boxed type throws.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class FileStack
    {
        internal static bool AddView(object a)
        {
            return (bool)a;
        }
    }
}
