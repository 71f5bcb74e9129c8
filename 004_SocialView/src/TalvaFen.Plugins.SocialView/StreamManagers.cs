// The StreamManager family's proxy that the anonymous types (DeploymentQueueStreamManager.cs) name and no filler holds.
namespace TalvaFen.Plugins.SocialView
{
    internal sealed class ActivatorSerializerStreamManager
    {
        internal static string LoadAssistant(System.IFormatProvider e, string f, object[] g) => string.Format(e, f, g);
    }
}
