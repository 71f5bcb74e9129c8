using System;

namespace TalvaFen.Plugins
{
    internal sealed class WindowFactoryStreamManager
    {
        internal static UIntPtr LoadAssistant(Type[] e)
        {
            return (UIntPtr)(uint)(e.Length);
        }
    }
}
