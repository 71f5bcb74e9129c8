/*
 * Direct cast to ConstructorInfo; other member kinds throw InvalidCastException, and null passes
 * through.
 */
using System.Reflection;

namespace TalvaFen.Data.Objects
{
    internal sealed class FunctionInvoker
    {
        internal static ConstructorInfo AddView(object a)
        {
            return (ConstructorInfo)a;
        }
    }
}
