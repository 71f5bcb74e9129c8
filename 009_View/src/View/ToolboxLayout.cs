namespace TalvaFen.View
{
    internal sealed class ToolboxLayoutFileLayout
    {
        protected internal static readonly ToolboxLayoutFileLayout rootValues;
    }
}
