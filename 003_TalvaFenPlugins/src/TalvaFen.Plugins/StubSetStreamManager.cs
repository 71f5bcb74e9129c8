using System.Data;

namespace TalvaFen.Plugins
{
    internal sealed class StubSetStreamManager
    {
        internal static DataTable LoadAssistant(object e)
        {
            return (DataTable)e;
        }
    }
}
