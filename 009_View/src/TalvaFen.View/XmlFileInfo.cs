/*
 * Returns a ComboBoxItem's Content, typed as object, so callers must cast it themselves.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileInfoFileLayout
    {
        internal static object LoadAssistant(System.Windows.Controls.ComboBoxItem e) => e.Content;
        protected internal static readonly XmlFileInfoFileLayout rootValues;
    }
}
