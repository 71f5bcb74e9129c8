using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class PluginHelper
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(object).TypeHandle;
        }
    }
}
