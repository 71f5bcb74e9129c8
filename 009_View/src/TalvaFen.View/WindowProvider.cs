/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class WindowProviderFileLayout
    {
        protected internal static readonly WindowProviderFileLayout rootValues;
    }
}
