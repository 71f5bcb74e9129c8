/*
 * Reads the FolderName of an IndexedItem; the self-typed readonly field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateSiteFileLayout
    {
        internal static string LoadAssistant(TalvaFen.View.Structures.IndexedItem e) => e.FolderName;
        protected internal static readonly TemplateSiteFileLayout rootValues;
    }
}
