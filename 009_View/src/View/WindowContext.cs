namespace TalvaFen.View
{
    internal sealed class WindowContextFileLayout
    {
        internal static readonly WindowContextFileLayout rootValues;
    }
}
