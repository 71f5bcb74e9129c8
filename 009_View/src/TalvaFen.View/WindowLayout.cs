/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowLayoutFileLayout
    {
        protected internal static readonly WindowLayoutFileLayout rootValues;
    }
}
