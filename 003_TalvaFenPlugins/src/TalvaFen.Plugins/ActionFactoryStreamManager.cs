using System.Reflection.Emit;

namespace TalvaFen.Plugins
{
    internal sealed class ActionFactoryStreamManager
    {
        protected internal readonly static ActionFactoryStreamManager rootValues;
    }
}
