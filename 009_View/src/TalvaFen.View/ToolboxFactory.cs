/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxFactoryFileLayout
    {
        internal static readonly ToolboxFactoryFileLayout rootValues;
    }
}
