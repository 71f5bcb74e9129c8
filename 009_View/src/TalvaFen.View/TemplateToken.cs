/*
 * Writes a debug message by passing the format string and argument array to
 * LoggingHelper.DebugFormat.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateTokenFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.DebugFormat(f, g);
        protected internal static readonly TemplateTokenFileLayout rootValues;
    }
}
