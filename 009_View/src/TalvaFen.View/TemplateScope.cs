/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateScopeFileLayout
    {
        protected internal static readonly TemplateScopeFileLayout rootValues;
    }
}
