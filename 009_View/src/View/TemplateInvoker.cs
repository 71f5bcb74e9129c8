namespace TalvaFen.View
{
    internal sealed class TemplateInvokerFileLayout
    {
        protected internal static readonly TemplateInvokerFileLayout rootValues;
    }
}
