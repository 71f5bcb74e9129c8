/*
 * Internal static readonly field lacks an initializer, so it is null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolQueueFileLayout
    {
        internal static readonly SymbolQueueFileLayout rootValues;
    }
}
