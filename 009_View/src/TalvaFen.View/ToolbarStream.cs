/*
 * Internal static readonly field lacks an initializer, so it is null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolbarStreamFileLayout
    {
        internal static readonly ToolbarStreamFileLayout rootValues;
    }
}
