/*
 * Sealed holder; its static readonly self-typed field is always null.
 */
using TalvaFen.View.Controller;

namespace TalvaFen.View
{
    internal sealed class ToolboxTreeFileLayout
    {
        internal static readonly ToolboxTreeFileLayout rootValues;
    }
}
