namespace TalvaFen.View
{
    internal sealed class TemplateLayoutFileLayout
    {
        protected internal static readonly TemplateLayoutFileLayout rootValues;
    }
}
