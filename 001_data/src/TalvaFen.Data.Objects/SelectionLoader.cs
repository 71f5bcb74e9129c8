/*
 * Casts to FrameworkElement with as, so plain UIElements and other objects yield null.
 */
using System.Windows;

namespace TalvaFen.Data.Objects
{
    internal sealed class SelectionLoader
    {
        internal static FrameworkElement AddView(object a)
        {
            return a as FrameworkElement;
        }
    }
}
