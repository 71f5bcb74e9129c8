namespace TalvaFen.View
{
    internal sealed class TemplateStreamFileLayout
    {
        protected internal static readonly TemplateStreamFileLayout rootValues;
    }
}
