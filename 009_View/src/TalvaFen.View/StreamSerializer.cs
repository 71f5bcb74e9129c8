/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class StreamSerializerFileLayout
    {
        protected internal static readonly StreamSerializerFileLayout rootValues;
    }
}
