/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewStackFileLayout
    {
        protected internal static readonly ViewStackFileLayout rootValues;
    }
}
