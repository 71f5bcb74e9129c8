/*
 * Sealed holder with a static readonly self-reference left at null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateSerializerFileLayout
    {
        internal static readonly TemplateSerializerFileLayout rootValues;
    }
}
