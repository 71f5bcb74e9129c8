using System;
using System.Reflection;

namespace TalvaFen.Plugins
{
    internal sealed class ProjectResolverStreamManager
    {
        internal static UIntPtr LoadAssistant(ParameterInfo[] e)
        {
            return (UIntPtr)(uint)(e.Length);
        }
    }
}
