namespace TalvaFen.View
{
    internal sealed class TemplateServiceFileLayout
    {
        protected internal static readonly TemplateServiceFileLayout rootValues;
    }
}
