/*
 * Sealed type whose internal readonly static self-reference is never set.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxConverterFileLayout
    {
        internal static readonly ToolboxConverterFileLayout rootValues;
    }
}
