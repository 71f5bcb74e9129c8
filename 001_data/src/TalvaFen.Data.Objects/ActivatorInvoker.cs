/*
 * Declares two self-typed static read-only fields, reasonDisposed and logInstance, neither one
 * initialized.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorInvoker
    {
        internal static readonly ActivatorInvoker reasonDisposed;
        protected internal static readonly ActivatorInvoker logInstance;
    }
}
