/*
 * Tries an object as LocBinding, returning null for null or for other types.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Engine;

    internal sealed class ProjectContextStoreService
    {
        internal static LocBinding LoadAssistant(object value)
        {
            return value as LocBinding;
        }
    }
}
