namespace TalvaFen.Plugins
{
    internal sealed class ActionCollectionStreamManager
    {
        protected internal readonly static ActionCollectionStreamManager rootValues;
    }
}
