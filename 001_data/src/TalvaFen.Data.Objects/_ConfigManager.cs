/*
 * Only member is an internal static read-only field of type ConfigManager.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigManager
    {
        internal static readonly ConfigManager reasonDisposed;
    }
}
