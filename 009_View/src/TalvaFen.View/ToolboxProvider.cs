/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxProviderFileLayout
    {
        protected internal static readonly ToolboxProviderFileLayout rootValues;
    }
}
