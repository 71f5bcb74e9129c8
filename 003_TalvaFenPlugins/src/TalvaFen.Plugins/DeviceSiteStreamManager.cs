using System;

namespace TalvaFen.Plugins
{
    internal sealed class DeviceSiteStreamManager
    {
        internal static string LoadAssistant(object e, object x)
        {
            return String.Concat(e, x);
        }
    }
}
