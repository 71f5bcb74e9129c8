/*
 * Tells a LiveViewController to switch to the given TalvaFenViewType; TreeNodeStream wraps the
 * sub-view overload instead.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileOptionsFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e, TalvaFen.Data.Objects.TalvaFenViewType f) => e.SwitchView(f);
        protected internal static readonly TextFileOptionsFileLayout rootValues;
    }
}
