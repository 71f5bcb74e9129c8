namespace TalvaFen.View
{
    internal sealed class TemplateDesignerFileLayout
    {
        protected internal static readonly TemplateDesignerFileLayout rootValues;
    }
}
