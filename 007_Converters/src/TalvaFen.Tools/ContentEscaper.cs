/*
 * Two small helpers. One returns the runtime type handle of ItemsControlSelectionChangedBehaviour.
 * The other converts an object to ICommand with "as", giving null for other types.
 */
using TalvaFen.Tools.Behaviors;
using System.Windows;
using System.Windows.Input;

namespace TalvaFen.Tools
{
    internal sealed class ConnectionInfoSymbolLayout
    {
        internal static System.RuntimeTypeHandle AddView()
        {
            return typeof(ItemsControlSelectionChangedBehaviour).TypeHandle;
        }
    }
}
namespace TalvaFen.Tools
{
    internal sealed class DeploymentProviderSymbolLayout
    {
        internal static ICommand AddView(object value)
        {
            return value as ICommand;
        }
    }
}
