// The View's FileLayout proxies that no filler holds: each stands for one call, as its neighbours in View/*.cs do.
namespace TalvaFen.View
{
    internal sealed class FunctionEventArgsFileLayout
    {
        internal static int LoadAssistant(int e) => EmbeddedConstants.GetInt32(e);
    }

    internal sealed class MethodOptionsFileLayout
    {
        internal static string LoadAssistant(int e) => EmbeddedStrings.Get(e);
    }
}
