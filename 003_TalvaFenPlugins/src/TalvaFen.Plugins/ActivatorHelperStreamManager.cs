namespace TalvaFen.Plugins
{
    internal sealed class ActivatorHelperStreamManager
    {
        internal readonly static ActivatorHelperStreamManager rootValues;
    }
}
