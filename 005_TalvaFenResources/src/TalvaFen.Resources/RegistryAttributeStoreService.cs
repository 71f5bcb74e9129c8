/*
 * Tries an object as a 2-D Visual, returning null otherwise, so a Visual3D also yields null.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Media;

    internal sealed class RegistryAttributeStoreService
    {
        internal static System.Windows.Media.Visual LoadAssistant(object value)
        {
            return value as Visual;
        }
    }
}
