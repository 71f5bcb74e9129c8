using System;
using System.Reflection;

namespace TalvaFen.Plugins
{
    internal sealed class TreeNodeDictionaryStreamManager
    {
        internal static UIntPtr LoadAssistant(MethodInfo[] e)
        {
            return (UIntPtr)(uint)(e.Length);
        }
    }
}
