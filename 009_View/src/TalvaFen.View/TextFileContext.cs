/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileContextFileLayout
    {
        protected internal static readonly TextFileContextFileLayout rootValues;
    }
}
