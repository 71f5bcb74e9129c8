/*
 * Unboxes an object to double; a boxed int or float throws InvalidCastException.
 */
namespace TalvaFen.Resources
{
    internal sealed class FormTypeStoreService
    {
        internal static double LoadAssistant(object value)
        {
            return (double)value;
        }
    }
}
