using System;

namespace TalvaFen.Plugins
{
    internal sealed class RegistryStreamStreamManager
    {
        internal static Byte[] LoadAssistant(int e)
        {
            return new Byte[e];
        }
    }
}
