/*
 * Views an object as CultureInfo with as, yielding null when it is not one.
 */
namespace TalvaFen.Resources
{
    using System.Globalization;

    internal sealed class GroupInvokerStoreService
    {
        internal static CultureInfo LoadAssistant(object value)
        {
            return value as CultureInfo;
        }
    }
}
