/*
 * Internal static readonly field lacks an initializer, so it is null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxFileLayout
    {
        internal static readonly ToolboxFileLayout rootValues;
    }
}
