namespace TalvaFen.View
{
    internal sealed class TreeNodeContextFileLayout
    {
        protected internal static readonly TreeNodeContextFileLayout rootValues;
    }
}
