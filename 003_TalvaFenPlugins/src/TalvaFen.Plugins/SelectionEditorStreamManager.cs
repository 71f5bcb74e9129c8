using System.Net;

namespace TalvaFen.Plugins
{
    internal sealed class SelectionEditorStreamManager
    {
        internal static System.Net.HttpWebRequest LoadAssistant(object e)
        {
            return (System.Net.HttpWebRequest)e;
        }
    }
}
