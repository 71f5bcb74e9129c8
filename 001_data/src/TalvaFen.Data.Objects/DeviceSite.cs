/*
 * Casts to the COM-types IDataObject interface; objects lacking it throw InvalidCastException.
 */
using System.Runtime.InteropServices.ComTypes;

namespace TalvaFen.Data.Objects
{
    internal sealed class DeviceSite
    {
        internal static IDataObject AddView(object a)
        {
            return (IDataObject)a;
        }
    }
}
