/*
 * Allocates an object array of length a, with all slots initially null.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ServerSet
    {
        internal static object[] AddView(int a)
        {
            return new object[a];
        }
    }
}
