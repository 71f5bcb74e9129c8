namespace TalvaFen.Plugins
{
    internal sealed class NetworkResolverStreamManager
    {
        internal static bool? LoadAssistant(object e)
        {
            return (bool?)e;
        }
    }
}
