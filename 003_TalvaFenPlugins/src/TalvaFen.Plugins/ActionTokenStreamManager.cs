namespace TalvaFen.Plugins
{
    internal sealed class ActionTokenStreamManager
    {
        protected internal readonly static ActionTokenStreamManager rootValues;
    }
}
