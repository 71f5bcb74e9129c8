namespace TalvaFen.View
{
    internal sealed class XmlFileTableFileLayout
    {
        protected internal static readonly XmlFileTableFileLayout rootValues;
    }
}
