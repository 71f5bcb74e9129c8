namespace TalvaFen.View
{
    internal sealed class ToolbarResolverFileLayout
    {
        protected internal static readonly ToolbarResolverFileLayout rootValues;
        internal static readonly ToolbarResolverFileLayout versionEnabled;
    }
}
