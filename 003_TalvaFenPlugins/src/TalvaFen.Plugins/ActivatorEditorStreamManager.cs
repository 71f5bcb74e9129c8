using System.ComponentModel.Design;

namespace TalvaFen.Plugins
{
    internal sealed class ActivatorEditorStreamManager
    {
        protected internal readonly static ActivatorEditorStreamManager rootValues;
    }
}
