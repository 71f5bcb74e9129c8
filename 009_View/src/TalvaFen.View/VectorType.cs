/*
 * Internal static readonly field lacks an initializer, so it is null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorTypeFileLayout
    {
        internal static readonly VectorTypeFileLayout rootValues;
    }
}
