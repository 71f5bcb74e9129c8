namespace TalvaFen.View
{
    internal sealed class XmlFileTypeFileLayout
    {
        internal static readonly XmlFileTypeFileLayout rootValues;
    }
}
