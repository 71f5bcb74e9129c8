using System;
using System.Collections.Concurrent;

namespace TalvaFen.Plugins
{
    internal sealed class AddinAttributeStreamManager
    {
        internal static Type[] LoadAssistant(int e)
        {
            return new Type[e];
        }
    }
}
