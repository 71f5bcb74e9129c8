/*
 * Sealed type whose internal readonly static self-reference is never set.
 */
namespace TalvaFen.View
{
    internal sealed class VectorStackFileLayout
    {
        internal static readonly VectorStackFileLayout rootValues;
    }
}
