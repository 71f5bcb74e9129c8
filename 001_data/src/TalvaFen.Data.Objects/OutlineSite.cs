/*
 * Casts to FieldInfo with as, so other kinds of member yield null.
 */
using System.Reflection;

namespace TalvaFen.Data.Objects
{
    internal sealed class OutlineSite
    {
        internal static FieldInfo AddView(object a)
        {
            return a as FieldInfo;
        }
    }
}
