using System;
using System.Reflection;

namespace TalvaFen.Plugins
{
    internal sealed class VectorSiteStreamManager
    {
        internal static UIntPtr LoadAssistant(FieldInfo[] e)
        {
            return (UIntPtr)(uint)(e.Length);
        }
    }
}
