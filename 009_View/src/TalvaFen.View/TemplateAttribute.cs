/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateAttributeFileLayout
    {
        protected internal static readonly TemplateAttributeFileLayout rootValues;
    }
}
