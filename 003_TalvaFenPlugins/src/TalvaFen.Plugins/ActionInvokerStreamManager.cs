using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    internal sealed class ActionInvokerStreamManager
    {
        internal readonly static ActionInvokerStreamManager rootValues;
    }
}
