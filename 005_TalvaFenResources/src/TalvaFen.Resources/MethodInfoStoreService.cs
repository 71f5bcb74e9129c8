/*
 * Casts an object to CultureInfo directly, throwing InvalidCastException for other types.
 */
namespace TalvaFen.Resources
{
    using System.Globalization;

    internal sealed class MethodInfoStoreService
    {
        internal static CultureInfo LoadAssistant(object value)
        {
            return (CultureInfo)value;
        }
    }
}
