/*
 * Allocates a CustomPopupPlacement array of length a, with each struct element
 * default-initialized.
 */
using System.Windows.Controls.Primitives;

namespace TalvaFen.Data.Objects
{
    internal sealed class PluginSite
    {
        internal static CustomPopupPlacement[] AddView(int a)
        {
            return new CustomPopupPlacement[a];
        }
    }
}
