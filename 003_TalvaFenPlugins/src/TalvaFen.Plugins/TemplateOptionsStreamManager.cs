using System;

namespace TalvaFen.Plugins
{
    internal sealed class TemplateOptionsStreamManager
    {
        internal static Type LoadAssistant(object e)
        {
            return e as Type;
        }
    }
}
