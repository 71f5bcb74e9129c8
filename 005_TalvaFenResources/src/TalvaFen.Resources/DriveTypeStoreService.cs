/*
 * Casts an object to IDictionaryEventListener, throwing InvalidCastException when it does not
 * implement that interface.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Engine;

    internal sealed class DriveTypeStoreService
    {
        internal static IDictionaryEventListener LoadAssistant(object value)
        {
            return (IDictionaryEventListener)value;
        }
    }
}
