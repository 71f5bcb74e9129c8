namespace TalvaFen.Plugins
{
    internal sealed class ActionListStreamManager
    {
        internal readonly static ActionListStreamManager rootValues;
    }
}
