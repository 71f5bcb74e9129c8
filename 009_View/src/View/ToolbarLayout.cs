namespace TalvaFen.View
{
    internal sealed class ToolbarLayoutFileLayout
    {
        protected internal static readonly ToolbarLayoutFileLayout rootValues;
    }
}
