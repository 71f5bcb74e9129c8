using System.Xml;
using System.Reflection.Emit;
using TalvaFen.PluginCore;

namespace TalvaFen.Plugins
{
    internal sealed class NodeTokenStreamManager
    {
        internal static XmlNode LoadAssistant(object e)
        {
            return (XmlNode)e;
        }
    }
}
