/*
 * Two casting helpers. One casts an object to MethodBase. The other casts an object to
 * PropertyChangedEventHandler, which the progress notifier uses when it replaces its handler list.
 * Both throw InvalidCastException on a wrong type and pass null through.
 */
using System.Reflection;

namespace TalvaFen.Tools
{
    internal sealed class NetworkDictionarySymbolLayout
    {
        internal static MethodBase AddView(object value)
        {
            return (MethodBase)value;
        }
    }
}
namespace TalvaFen.Tools
{
    internal sealed class NetworkInvokerSymbolLayout
    {
        internal static System.ComponentModel.PropertyChangedEventHandler AddView(object value)
        {
            return (System.ComponentModel.PropertyChangedEventHandler)value;
        }
    }
}
