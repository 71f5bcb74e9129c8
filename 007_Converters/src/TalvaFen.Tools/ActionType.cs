/*
 * Sealed class with two static read-only fields, both typed as itself.
 */
namespace TalvaFen.Tools
{
    internal sealed class ActionTypeSymbolLayout
    {
        internal static readonly ActionTypeSymbolLayout reasonDisposed;

        protected internal static readonly ActionTypeSymbolLayout logInstance;
    }
}
