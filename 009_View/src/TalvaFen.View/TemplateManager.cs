/*
 * Internal static readonly field lacks an initializer, so it is null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateManagerFileLayout
    {
        internal static readonly TemplateManagerFileLayout rootValues;
    }
}
