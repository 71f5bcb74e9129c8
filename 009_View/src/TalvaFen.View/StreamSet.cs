/*
 * Sealed type whose internal readonly static self-reference is never set.
 */
namespace TalvaFen.View
{
    internal sealed class StreamSetFileLayout
    {
        internal static readonly StreamSetFileLayout rootValues;
    }
}
