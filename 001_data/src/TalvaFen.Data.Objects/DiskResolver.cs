/*
 * Returns the object as a UIElement, or null when it is not one.
 */
using System.Windows;

namespace TalvaFen.Data.Objects
{
    internal sealed class DiskResolver
    {
        internal static UIElement AddView(object a)
        {
            return a as UIElement;
        }
    }
}
