/*
 * Logs a string at info level via LoggingHelper.Info, cast to object to select that overload.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileInvokerFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f) => e.Info((object)f);
        protected internal static readonly TextFileInvokerFileLayout rootValues;
    }
}
