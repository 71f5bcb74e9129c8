namespace TalvaFen.Plugins
{
    internal sealed class ActionTypeStreamManager
    {
        protected internal readonly static ActionTypeStreamManager rootValues;
    }
}
