namespace TalvaFen.Plugins
{
    internal sealed class ReferenceSerializerStreamManager
    {
        internal static PackageContextAddinManager LoadAssistant(object e)
        {
            return (PackageContextAddinManager)e;
        }
    }
}
