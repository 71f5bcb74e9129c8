using System;
using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class ComponentTreeStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(OpCodes).TypeHandle;
        }
    }
}
