/*
 * Tries an object as FELoc with as, returning null otherwise.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Extensions;

    internal sealed class FileStackStoreService
    {
        internal static FELoc LoadAssistant(object value)
        {
            return value as FELoc;
        }
    }
}
