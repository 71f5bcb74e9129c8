/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowSettingsFileLayout
    {
        protected internal static readonly WindowSettingsFileLayout rootValues;
    }
}
