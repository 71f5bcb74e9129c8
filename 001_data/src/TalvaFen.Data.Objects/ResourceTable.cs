/*
 * Direct cast to MethodInfo; a ConstructorInfo argument throws InvalidCastException.
 */
using System.Reflection;

namespace TalvaFen.Data.Objects
{
    internal sealed class ResourceTable
    {
        internal static MethodInfo AddView(object a)
        {
            return (MethodInfo)a;
        }
    }
}
