namespace TalvaFen.View
{
    internal sealed class ToolboxListFileLayout
    {
        protected internal static readonly ToolboxListFileLayout rootValues;
    }
}
