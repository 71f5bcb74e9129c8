using TalvaFen.Data.Objects;

namespace TalvaFen.Plugins
{
    internal sealed class CommandManagerStreamManager
    {
        internal static RegistrationOperations LoadAssistant(object e)
        {
            return (RegistrationOperations)e;
        }
    }
}
