/*
 * Declares three sealed node classes, each with a static readonly field of its own type that stays
 * null because nothing initializes it.
 */
namespace TalvaFen.Plugins
{
    sealed class NodeInvokerStreamManager
    {
        internal static readonly NodeInvokerStreamManager rootValues;
    }

    sealed class NodeManagerStreamManager
    {
        internal static readonly NodeManagerStreamManager rootValues;
    }

    sealed class NodeProviderStreamManager
    {
        protected internal static readonly NodeProviderStreamManager rootValues;
    }
}
