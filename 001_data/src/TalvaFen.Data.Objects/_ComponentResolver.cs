/*
 * Declares two self-typed static read-only fields, reasonDisposed and logInstance, which nothing
 * here initializes.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ComponentResolver
    {
        protected internal static readonly ComponentResolver reasonDisposed;
        internal static readonly ComponentResolver logInstance;
    }
}
