/*
 * Two helpers. One casts an object to MethodInfo and throws InvalidCastException on a wrong type.
 * The other returns the runtime type handle of ICommand.
 */
using System.Reflection;
using System.Windows.Input;

namespace TalvaFen.Tools
{
    internal sealed class ResourceFactorySymbolLayout
    {
        internal static MethodInfo AddView(object value)
        {
            return (MethodInfo)value;
        }
    }
}
namespace TalvaFen.Tools
{
    internal sealed class StreamStreamSymbolLayout
    {
        internal static System.RuntimeTypeHandle AddView()
        {
            return typeof(ICommand).TypeHandle;
        }
    }
}
