using System;
using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class DockingPaneSerializerStreamManager
    {
        internal static UIntPtr LoadAssistant(String[] e)
        {
            return (UIntPtr)(uint)(e.Length);
        }
    }
}
