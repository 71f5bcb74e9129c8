namespace TalvaFen.Plugins
{
    internal sealed class ActionSiteStreamManager
    {
        internal readonly static ActionSiteStreamManager rootValues;
    }
}
