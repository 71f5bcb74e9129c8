/*
 * Casts an object to ManagementObject; other types throw InvalidCastException.
 */
using System.Management;

namespace TalvaFen.Tools
{
    internal sealed class PluginContextSymbolLayout
    {
        internal static ManagementObject AddView(object value)
        {
            return (ManagementObject)value;
        }
    }
}
