using System.Collections.Concurrent;
using System.Reflection;
using System.Resources;
using System.Reflection.Emit;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;

namespace TalvaFen.Plugins
{
    internal sealed class ActionQueueStreamManager
    {
        internal static MethodInfo LoadAssistant(object e)
        {
            return (MethodInfo)e;
        }
    }
}
