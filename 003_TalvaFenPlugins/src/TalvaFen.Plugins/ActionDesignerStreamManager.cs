namespace TalvaFen.Plugins
{
    internal sealed class ActionDesignerStreamManager
    {
        internal readonly static ActionDesignerStreamManager rootValues;
    }
}
