namespace TalvaFen.Plugins
{
    internal sealed class ActivatorCollectionStreamManager
    {
        protected internal readonly static ActivatorCollectionStreamManager rootValues;
    }
}
