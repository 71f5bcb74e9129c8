namespace TalvaFen.View
{
    internal sealed class XmlFileListFileLayout
    {
        internal static readonly XmlFileListFileLayout rootValues;
    }
}
