using System;

namespace TalvaFen.Plugins
{
    internal sealed class PathManagerStreamManager
    {
        internal static UIntPtr LoadAssistant(Exception[] e)
        {
            return (UIntPtr)(uint)(e.Length);
        }
    }
}
