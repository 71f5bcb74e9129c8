/*
 * Casts an object to FrameworkContentElement directly, not through an as conversion, so mismatches
 * throw.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class DeploymentProviderStoreService
    {
        internal static FrameworkContentElement LoadAssistant(object value)
        {
            return (FrameworkContentElement)value;
        }
    }
}
