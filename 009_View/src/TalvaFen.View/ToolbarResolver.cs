/*
 * Assigns a string to a TalvaFenViewModel's FullText property; both self-typed readonly fields
 * stay null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolbarResolverFileLayout
    {
        internal static void FreeBookmark(TalvaFen.View.ViewModel.TalvaFenViewModel e, string f) => e.FullText = f;
        protected internal static readonly ToolbarResolverFileLayout rootValues;
        internal static readonly ToolbarResolverFileLayout versionEnabled;
    }
}
