namespace TalvaFen.Plugins
{
    internal sealed class ReferenceSerializerStreamManager
    {
        internal static DiskFactoryStreamManager LoadAssistant(object e)
        {
            return (DiskFactoryStreamManager)e;
        }
    }
}
