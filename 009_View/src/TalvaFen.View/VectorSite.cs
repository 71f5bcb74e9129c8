/*
 * Declares one internal static readonly field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorSiteFileLayout
    {
        internal static readonly VectorSiteFileLayout rootValues;
    }
}
