/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewFactoryFileLayout
    {
        protected internal static readonly ViewFactoryFileLayout rootValues;
    }
}
