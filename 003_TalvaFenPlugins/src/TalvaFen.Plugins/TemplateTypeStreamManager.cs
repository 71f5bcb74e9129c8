using System;
using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class TemplateTypeStreamManager
    {
        internal static UIntPtr LoadAssistant(byte[] e)
        {
            return (UIntPtr)(uint)(e.Length);
        }
    }
}
