/*
 * Sealed type whose internal readonly static self-reference is never set.
 */
namespace TalvaFen.View
{
    internal sealed class WindowInvokerFileLayout
    {
        internal static readonly WindowInvokerFileLayout rootValues;
    }
}
