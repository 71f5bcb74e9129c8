using System;

namespace TalvaFen.Plugins
{
    internal sealed class TemplateManagerStreamManager
    {
        internal static String[] LoadAssistant(int e)
        {
            return new String[e];
        }
    }
}
