/*
 * Casts to ComboBox with as, yielding null for any other object.
 */
using System.Windows.Controls;

namespace TalvaFen.Data.Objects
{
    internal sealed class ContextService
    {
        internal static ComboBox AddView(object a)
        {
            return a as ComboBox;
        }
    }
}
