/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxDictionaryFileLayout
    {
        protected internal static readonly ToolboxDictionaryFileLayout rootValues;
    }
}
