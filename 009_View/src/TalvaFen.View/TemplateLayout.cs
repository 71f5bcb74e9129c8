/*
 * Logs a string as a warning through LoggingHelper.Warn, cast to object to pick that overload.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateLayoutFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f) => e.Warn((object)f);
        protected internal static readonly TemplateLayoutFileLayout rootValues;
    }
}
