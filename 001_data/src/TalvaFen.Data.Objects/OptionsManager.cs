/*
 * Direct cast to the WPF System.Windows IDataObject; other types throw InvalidCastException.
 */
using System.Windows;

namespace TalvaFen.Data.Objects
{
    internal sealed class OptionsManager
    {
        internal static IDataObject AddView(object a)
        {
            return (IDataObject)a;
        }
    }
}
