/*
 * Holds reasonDisposed and logInstance, two static read-only CommandProvider fields with no
 * initializers.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandProvider
    {
        internal static readonly CommandProvider reasonDisposed;
        protected internal static readonly CommandProvider logInstance;
    }
}
