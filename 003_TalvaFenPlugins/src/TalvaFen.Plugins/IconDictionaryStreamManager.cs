using System.Xml;
using FirstFloor.ModernUI.Presentation;

namespace TalvaFen.Plugins
{
    internal sealed class IconDictionaryStreamManager
    {
        internal static XmlAttribute LoadAssistant(object e)
        {
            return (XmlAttribute)e;
        }
    }
}
