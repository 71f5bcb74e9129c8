/*
 * Casts to MethodBase with as, returning null for objects that are not methods.
 */
using System.Reflection;

namespace TalvaFen.Data.Objects
{
    internal sealed class ResourceEditor
    {
        internal static MethodBase AddView(object a)
        {
            return a as MethodBase;
        }
    }
}
