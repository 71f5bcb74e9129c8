/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileHelperFileLayout
    {
        protected internal static readonly TextFileHelperFileLayout rootValues;
    }
}
