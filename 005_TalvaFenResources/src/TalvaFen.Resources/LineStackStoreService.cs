/*
 * Views an object as a 3-D Visual3D, returning null otherwise.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Media.Media3D;

    internal sealed class LineStackStoreService
    {
        internal static Visual3D LoadAssistant(object value)
        {
            return value as Visual3D;
        }
    }
}
