/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class ViewHelperFileLayout
    {
        protected internal static readonly ViewHelperFileLayout rootValues;
    }
}
