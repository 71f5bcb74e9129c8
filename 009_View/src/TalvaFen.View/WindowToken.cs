/*
 * Exposes a mutable static object array, null until some code assigns it.
 */
namespace TalvaFen.View
{
    internal sealed class WindowTokenFileLayout
    {
        internal static object[] rootValues;
    }
}
