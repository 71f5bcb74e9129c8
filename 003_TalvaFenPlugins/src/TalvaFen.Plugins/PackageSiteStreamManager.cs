using System;
using System.ComponentModel.Design;

namespace TalvaFen.Plugins
{
    internal sealed class PackageSiteStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(MulticastDelegate).TypeHandle;
        }
    }
}
