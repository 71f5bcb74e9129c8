/*
 * Sole member is an internal static read-only field typed as ConfigDictionary.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigDictionary
    {
        internal static readonly ConfigDictionary reasonDisposed;
    }
}
