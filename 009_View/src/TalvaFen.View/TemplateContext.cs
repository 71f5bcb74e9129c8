/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateContextFileLayout
    {
        protected internal static readonly TemplateContextFileLayout rootValues;
    }
}
