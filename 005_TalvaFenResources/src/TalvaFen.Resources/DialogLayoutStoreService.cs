/*
 * Casts an object to the XAMLMarkupExtensions TargetInfo type, throwing InvalidCastException on a
 * mismatch.
 */
namespace TalvaFen.Resources
{
    using XAMLMarkupExtensions.Base;

    internal sealed class DialogLayoutStoreService
    {
        internal static TargetInfo LoadAssistant(object value)
        {
            return (TargetInfo)value;
        }
    }
}
