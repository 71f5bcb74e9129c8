/*
 * Casts an object to the ValueChangedEventHandler delegate type; other delegate or object types
 * throw InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class ComponentTableStoreService
    {
        internal static ValueChangedEventHandler LoadAssistant(object value)
        {
            return (ValueChangedEventHandler)value;
        }
    }
}
