/*
 * Switches a LiveViewController to a TalvaFenSubViewType, the overload that TextFileOptions does
 * not use; both self-typed readonly fields stay null.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeStreamFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e, TalvaFen.Data.Objects.TalvaFenSubViewType f) => e.SwitchView(f);
        protected internal static readonly TreeNodeStreamFileLayout rootValues;
        internal static readonly TreeNodeStreamFileLayout versionEnabled;
    }
}
