/*
 * Casts an object to NestedMarkupExtension, throwing InvalidCastException when the object is of an
 * unrelated type.
 */
namespace TalvaFen.Resources
{
    using XAMLMarkupExtensions.Base;

    internal sealed class ConnectionQueueStoreService
    {
        internal static NestedMarkupExtension LoadAssistant(object value)
        {
            return (NestedMarkupExtension)value;
        }
    }
}
