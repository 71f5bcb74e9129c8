using System.Reflection;
using System.Collections.Concurrent;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;

namespace TalvaFen.Plugins
{
    internal sealed class ActionStackStreamManager
    {
        internal static ConstructorInfo LoadAssistant(object e)
        {
            return (ConstructorInfo)e;
        }
    }
}
