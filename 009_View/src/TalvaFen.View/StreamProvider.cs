/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class StreamProviderFileLayout
    {
        protected internal static readonly StreamProviderFileLayout rootValues;
    }
}
