/*
 * Invokes the given ResizeTalvaFenDelegate once; it takes no arguments and returns nothing.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxLayoutFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Controller.ResizeTalvaFenDelegate e) => e();
        protected internal static readonly ToolboxLayoutFileLayout rootValues;
    }
}
