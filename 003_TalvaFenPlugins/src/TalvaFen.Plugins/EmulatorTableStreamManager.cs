using System;

namespace TalvaFen.Plugins
{
    internal sealed class EmulatorTableStreamManager
    {
        internal static Delegate LoadAssistant(object e)
        {
            return (Delegate)e;
        }
    }
}
