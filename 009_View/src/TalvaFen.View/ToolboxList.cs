/*
 * Reads the CancellationToken a SearchPayload carries; XmlFileResolver builds such payloads from a
 * token.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxListFileLayout
    {
        internal static System.Threading.CancellationToken LoadAssistant(TalvaFen.Data.Objects.Objects.SearchPayload e) => e.Token;
        protected internal static readonly ToolboxListFileLayout rootValues;
    }
}
