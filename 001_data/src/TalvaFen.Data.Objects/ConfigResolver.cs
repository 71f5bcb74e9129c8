/*
 * Direct JArray cast: null passes through, other types throw InvalidCastException.
 */
using Newtonsoft.Json.Linq;

namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigResolver
    {
        internal static JArray AddView(object a)
        {
            return (JArray)a;
        }
    }
}
