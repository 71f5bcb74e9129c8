/*
 * Unboxes an object to int; null, a boxed long, or any other type throws.
 */
namespace TalvaFen.Resources
{
    internal sealed class DeviceSerializerStoreService
    {
        internal static int LoadAssistant(object value)
        {
            return (int)value;
        }
    }
}
