using System.Data;

namespace TalvaFen.Plugins
{
    internal sealed class TreeNodeInfoStreamManager
    {
        internal static DataColumn LoadAssistant(object e)
        {
            return (DataColumn)e;
        }
    }
}
