/*
 * Exposes a mutable static byte array, null until some code assigns one.
 */
namespace TalvaFen.View
{
    internal sealed class WindowTreeFileLayout
    {
        internal static byte[] rootValues;
    }
}
