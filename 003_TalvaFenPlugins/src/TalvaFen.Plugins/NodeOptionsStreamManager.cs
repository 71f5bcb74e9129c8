using System.Data;

namespace TalvaFen.Plugins
{
    internal sealed class NodeOptionsStreamManager
    {
        internal static DataRow LoadAssistant(object e)
        {
            return (DataRow)e;
        }
    }
}
