/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class StreamEventArgsFileLayout
    {
        protected internal static readonly StreamEventArgsFileLayout rootValues;
    }
}
