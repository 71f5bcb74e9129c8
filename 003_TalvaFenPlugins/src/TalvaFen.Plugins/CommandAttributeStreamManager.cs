namespace TalvaFen.Plugins
{
    internal sealed class CommandAttributeStreamManager
    {
        internal static string LoadAssistant(object e)
        {
            return (string)e;
        }
    }
}
