/*
 * Tries an object as INestedMarkupExtension, returning null instead of throwing when the interface
 * is not implemented.
 */
namespace TalvaFen.Resources
{
    using XAMLMarkupExtensions.Base;

    internal sealed class GroupSetStoreService
    {
        internal static INestedMarkupExtension LoadAssistant(object value)
        {
            return value as INestedMarkupExtension;
        }
    }
}
