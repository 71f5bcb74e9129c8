/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewLoaderFileLayout
    {
        protected internal static readonly ViewLoaderFileLayout rootValues;
    }
}
