/*
 * Wraps Uri.TryCreate, returning false and a null Uri through the ref argument when the string
 * won't parse.
 */
namespace TalvaFen.View
{
    internal sealed class VectorAttributeFileLayout
    {
        internal static bool LoadAssistant(string e, System.UriKind f, ref System.Uri g) => System.Uri.TryCreate(e, f, out g);
        internal static readonly VectorAttributeFileLayout rootValues;
    }
}
