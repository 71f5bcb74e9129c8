/*
 * Internal static readonly field lacks an initializer, so it is null.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileTreeFileLayout
    {
        internal static readonly TextFileTreeFileLayout rootValues;
    }
}
