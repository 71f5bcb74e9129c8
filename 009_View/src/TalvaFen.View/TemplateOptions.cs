/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateOptionsFileLayout
    {
        protected internal static readonly TemplateOptionsFileLayout rootValues;
    }
}
