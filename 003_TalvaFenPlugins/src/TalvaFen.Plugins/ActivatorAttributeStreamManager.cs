using System;
using System.Windows;
using System.Windows.Threading;
using System.Collections.Concurrent;
using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class ActivatorAttributeStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(TalvaFen.PluginCore.Structures.PermissionsV1).TypeHandle;
        }
    }
}
