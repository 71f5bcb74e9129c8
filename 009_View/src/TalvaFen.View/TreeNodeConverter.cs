/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeConverterFileLayout
    {
        protected internal static readonly TreeNodeConverterFileLayout rootValues;
    }
}
