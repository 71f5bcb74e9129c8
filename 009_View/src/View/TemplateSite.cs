namespace TalvaFen.View
{
    internal sealed class TemplateSiteFileLayout
    {
        protected internal static readonly TemplateSiteFileLayout rootValues;
    }
}
