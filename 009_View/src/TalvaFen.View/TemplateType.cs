/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateTypeFileLayout
    {
        protected internal static readonly TemplateTypeFileLayout rootValues;
    }
}
