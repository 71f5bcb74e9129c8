/*
 * Passes a sequence of ContactItem values unchanged to the view model's
 * SetSearchUnknownContactResults; the self-typed readonly field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolbarLayoutFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.ViewModel.TalvaFenViewModel e, System.Collections.Generic.IEnumerable<TalvaFen.Data.Objects.Objects.ContactItem> f) => e.SetSearchUnknownContactResults(f);
        protected internal static readonly ToolbarLayoutFileLayout rootValues;
    }
}
