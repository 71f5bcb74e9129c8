/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorStreamFileLayout
    {
        protected internal static readonly VectorStreamFileLayout rootValues;
    }
}
