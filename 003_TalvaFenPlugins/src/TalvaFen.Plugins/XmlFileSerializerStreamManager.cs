using System.Collections.Concurrent;

namespace TalvaFen.Plugins
{
    internal sealed class XmlFileSerializerStreamManager
    {
        internal static void LoadAssistant(ref bool? e)
        {
            e = new bool?();
        }
    }
}
