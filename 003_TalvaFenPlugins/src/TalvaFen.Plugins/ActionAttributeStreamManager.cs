namespace TalvaFen.Plugins
{
    internal sealed class ActionAttributeStreamManager
    {
        internal readonly static ActionAttributeStreamManager rootValues;
    }
}
