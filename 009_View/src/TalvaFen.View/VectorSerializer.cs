/*
 * Internal static readonly field lacks an initializer, so it is null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorSerializerFileLayout
    {
        internal static readonly VectorSerializerFileLayout rootValues;
    }
}
