/*
 * Tries an object as TargetInfo, yielding null when it is some other type.
 */
namespace TalvaFen.Resources
{
    using XAMLMarkupExtensions.Base;

    internal sealed class LineLoaderStoreService
    {
        internal static TargetInfo LoadAssistant(object value)
        {
            return value as TargetInfo;
        }
    }
}
