/*
 * Builds a SearchPayload from a cancellation token, three strings and a flag, keeping the argument
 * order; ToolboxList reads the token back out.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileResolverFileLayout
    {
        internal static TalvaFen.Data.Objects.Objects.SearchPayload LoadAssistant(System.Threading.CancellationToken e, string f, string g, string h, bool i) => new TalvaFen.Data.Objects.Objects.SearchPayload(e, f, g, h, i);
        internal static readonly XmlFileResolverFileLayout rootValues;
    }
}
