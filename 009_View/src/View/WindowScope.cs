namespace TalvaFen.View
{
    internal sealed class WindowScopeFileLayout
    {
        protected internal static readonly WindowScopeFileLayout rootValues;
    }
}
