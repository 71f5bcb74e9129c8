/*
 * Declares one sealed class holding a static readonly self-typed field that is never assigned and
 * so stays null.
 */
namespace TalvaFen.Plugins
{
    sealed class DomainInvokerStreamManager
    {
        protected internal static readonly DomainInvokerStreamManager rootValues;
    }
}
