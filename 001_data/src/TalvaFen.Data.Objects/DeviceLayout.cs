/*
 * Direct cast to MethodBase; mismatched types throw, while null comes back null.
 */
using System.Reflection;

namespace TalvaFen.Data.Objects
{
    internal sealed class DeviceLayout
    {
        internal static MethodBase AddView(object a)
        {
            return (MethodBase)a;
        }
    }
}
