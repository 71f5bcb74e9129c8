using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class BookmarkLayoutStreamManager
    {
        internal static object[] LoadAssistant(int e)
        {
            return new object[e];
        }
    }
}
