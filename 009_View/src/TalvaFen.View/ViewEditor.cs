/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewEditorFileLayout
    {
        protected internal static readonly ViewEditorFileLayout rootValues;
    }
}
