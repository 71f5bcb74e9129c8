/*
 * Puts text on the WPF clipboard in the given TextDataFormat through Clipboard.SetText, which
 * needs an STA thread.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileTypeFileLayout
    {
        internal static void LoadAssistant(string e, System.Windows.TextDataFormat f) => System.Windows.Clipboard.SetText(e, f);
        internal static readonly XmlFileTypeFileLayout rootValues;
    }
}
