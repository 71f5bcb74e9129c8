/*
 * Holds two self-typed static read-only ConfigInfo fields, reasonDisposed and logInstance, both
 * uninitialized.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigInfo
    {
        protected internal static readonly ConfigInfo reasonDisposed;
        internal static readonly ConfigInfo logInstance;
    }
}
