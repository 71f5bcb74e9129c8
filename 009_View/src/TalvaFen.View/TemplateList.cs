/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateListFileLayout
    {
        protected internal static readonly TemplateListFileLayout rootValues;
    }
}
