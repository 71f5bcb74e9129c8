/*
 * Fills a composite format with two strings; for example "{0}-{1}" with "a" and "b" gives "a-b".
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileListFileLayout
    {
        internal static string LoadAssistant(string e, string f, string g) => string.Format(e, f, g);
        internal static readonly XmlFileListFileLayout rootValues;
    }
}
