namespace TalvaFen.View
{
    internal sealed class XmlFileResolverFileLayout
    {
        internal static readonly XmlFileResolverFileLayout rootValues;
    }
}
