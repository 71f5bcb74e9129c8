/*
 * Allocates a Button array of the given length with every slot null.
 */
using System.Windows.Controls;

namespace TalvaFen.Tools
{
    internal sealed class ToolbarDictionarySymbolLayout
    {
        internal static Button[] AddView(int length)
        {
            return new Button[length];
        }
    }
}
