/*
 * Asks a LiveViewController to show an indexing folder, passing the string straight to
 * ShowIndexingFolder.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeContextFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e, string f) => e.ShowIndexingFolder(f);
        protected internal static readonly TreeNodeContextFileLayout rootValues;
    }
}
