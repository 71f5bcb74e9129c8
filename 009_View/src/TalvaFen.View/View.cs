/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class ViewFileLayout
    {
        protected internal static readonly ViewFileLayout rootValues;
    }
}
