using System;

namespace TalvaFen.Plugins
{
    internal sealed class NetworkEditorStreamManager
    {
        internal static Char[] LoadAssistant(int e)
        {
            return new Char[e];
        }
    }
}
