/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowFactoryFileLayout
    {
        protected internal static readonly WindowFactoryFileLayout rootValues;
    }
}
