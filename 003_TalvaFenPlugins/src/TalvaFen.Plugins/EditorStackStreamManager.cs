using System;

namespace TalvaFen.Plugins
{
    internal sealed class EditorStackStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(TalvaFen.PluginCore.Structures.PermissionsV3).TypeHandle;
        }
    }
}
