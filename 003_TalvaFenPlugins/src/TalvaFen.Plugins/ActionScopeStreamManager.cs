namespace TalvaFen.Plugins
{
    internal sealed class ActionScopeStreamManager
    {
        internal readonly static ActionScopeStreamManager rootValues;
    }
}
