namespace TalvaFen.View
{
    internal sealed class XmlFileInfoFileLayout
    {
        protected internal static readonly XmlFileInfoFileLayout rootValues;
    }
}
