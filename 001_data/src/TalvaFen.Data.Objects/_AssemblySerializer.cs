/*
 * Holds two static read-only AssemblySerializer fields, reasonDisposed and logInstance, and
 * neither is initialized here.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssemblySerializer
    {
        protected internal static readonly AssemblySerializer reasonDisposed;
        internal static readonly AssemblySerializer logInstance;
    }
}
