namespace TalvaFen.Plugins
{
    internal sealed class ActionContextStreamManager
    {
        internal readonly static ActionContextStreamManager rootValues;
    }
}
