/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewCollectionFileLayout
    {
        protected internal static readonly ViewCollectionFileLayout rootValues;
    }
}
