/*
 * Declares just an internal static read-only field of type ConfigType.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigType
    {
        internal static readonly ConfigType reasonDisposed;
    }
}
