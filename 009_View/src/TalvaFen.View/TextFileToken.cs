/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileTokenFileLayout
    {
        internal static readonly TextFileTokenFileLayout rootValues;
    }
}
