/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileEditorFileLayout
    {
        protected internal static readonly XmlFileEditorFileLayout rootValues;
    }
}
