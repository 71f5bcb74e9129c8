using System.ComponentModel.Design;

namespace TalvaFen.Plugins
{
    internal sealed class EditorScopeStreamManager
    {
        internal static TalvaFen.PluginCore.LiveStore.Registration.SigninPage LoadAssistant(object e)
        {
            return (TalvaFen.PluginCore.LiveStore.Registration.SigninPage)e;
        }
    }
}
