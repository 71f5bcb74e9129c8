/*
 * Passes a plugin License to LiveViewController.ReportPlugin; the self-typed readonly field always
 * stays null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowScopeFileLayout
    {
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e, TalvaFen.PluginCore.Structures.License f) => e.ReportPlugin(f);
        protected internal static readonly WindowScopeFileLayout rootValues;
    }
}
