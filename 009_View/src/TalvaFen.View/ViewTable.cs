/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class ViewTableFileLayout
    {
        protected internal static readonly ViewTableFileLayout rootValues;
    }
}
