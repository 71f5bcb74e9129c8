/*
 * Holds reasonDisposed and logInstance, two static read-only fields of type ConfigConverter.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigConverter
    {
        protected internal static readonly ConfigConverter reasonDisposed;
        internal static readonly ConfigConverter logInstance;
    }
}
