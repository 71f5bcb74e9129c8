/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowEditorFileLayout
    {
        protected internal static readonly WindowEditorFileLayout rootValues;
    }
}
