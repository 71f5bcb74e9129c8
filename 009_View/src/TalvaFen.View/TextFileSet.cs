/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileSetFileLayout
    {
        protected internal static readonly TextFileSetFileLayout rootValues;
    }
}
