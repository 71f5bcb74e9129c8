/*
 * Declares two self-typed static read-only fields, reasonDisposed and logInstance, with no
 * initializers.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AspectService
    {
        protected internal static readonly AspectService reasonDisposed;
        internal static readonly AspectService logInstance;
    }
}
