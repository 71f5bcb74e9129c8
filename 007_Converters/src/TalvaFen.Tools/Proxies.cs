using System;
using TalvaFen.Logging;

namespace TalvaFen.Tools
{
    internal sealed class ControlDesignerSymbolLayout
    {
        internal static LoggingHelper AddView() => LoggingHelper.Instance;
    }

    internal sealed class PackageCollectionSymbolLayout
    {
        internal static void AddView(LoggingHelper logger, string message, Exception ex) => logger.Error(message, ex);
    }

    internal sealed class ReferenceOptionsSymbolLayout
    {
        internal static string AddView(string name) => Environment.GetEnvironmentVariable(name);
    }
}
