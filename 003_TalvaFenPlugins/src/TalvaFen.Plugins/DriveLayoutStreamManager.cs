using System;

namespace TalvaFen.Plugins
{
    internal sealed class DriveLayoutStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(TalvaFen.PluginCore.Structures.PermissionsV2).TypeHandle;
        }
    }
}
