// Stand-in for AvalonEdit (namespace ICSharpCode.AvalonEdit), which no registry serves. The Tools program's main
// window (007) imports the namespace and names no type in it: the editor control only carries that namespace.
using System.Windows.Controls;

namespace ICSharpCode.AvalonEdit
{
    public class TextEditor : Control { }
}
