/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorTokenFileLayout
    {
        protected internal static readonly VectorTokenFileLayout rootValues;
    }
}
