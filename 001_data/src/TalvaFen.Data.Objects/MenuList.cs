/*
 * Direct cast to object[]; non-array input throws, while null returns null.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class MenuList
    {
        internal static object[] AddView(object a)
        {
            return (object[])a;
        }
    }
}
