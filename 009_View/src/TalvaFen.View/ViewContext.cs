/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewContextFileLayout
    {
        protected internal static readonly ViewContextFileLayout rootValues;
    }
}
