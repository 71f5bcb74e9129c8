/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class VectorCollectionFileLayout
    {
        protected internal static readonly VectorCollectionFileLayout rootValues;
    }
}
