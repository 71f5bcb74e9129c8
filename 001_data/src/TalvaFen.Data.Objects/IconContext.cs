/*
 * Casts an object to PropertyChangedEventHandler, throwing InvalidCastException for any other
 * delegate type.
 */
using System.ComponentModel;

namespace TalvaFen.Data.Objects
{
    internal sealed class IconContext
    {
        internal static PropertyChangedEventHandler AddView(object a)
        {
            return (PropertyChangedEventHandler)a;
        }
    }
}
