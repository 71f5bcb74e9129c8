namespace TalvaFen.View
{
    internal sealed class TreeNodeStreamFileLayout
    {
        protected internal static readonly TreeNodeStreamFileLayout rootValues;
        internal static readonly TreeNodeStreamFileLayout versionEnabled;
    }
}
