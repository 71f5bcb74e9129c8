/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewLayoutFileLayout
    {
        protected internal static readonly ViewLayoutFileLayout rootValues;
    }
}
