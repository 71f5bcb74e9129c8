/*
 * Casts an object to a WPF Button, throwing InvalidCastException when it is another control.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class DeploymentTokenStoreService
    {
        internal static System.Windows.Controls.Button LoadAssistant(object value)
        {
            return (Button)value;
        }
    }
}
