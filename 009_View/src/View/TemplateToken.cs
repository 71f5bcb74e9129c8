namespace TalvaFen.View
{
    internal sealed class TemplateTokenFileLayout
    {
        protected internal static readonly TemplateTokenFileLayout rootValues;
    }
}
