using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class ActivatorDesignerStreamManager
    {
        protected internal readonly static ActivatorDesignerStreamManager rootValues;
    }
}
