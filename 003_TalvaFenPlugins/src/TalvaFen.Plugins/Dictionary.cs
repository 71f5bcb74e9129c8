/*
 * Declares one sealed class whose static readonly field of its own type is never given a value, so
 * reading it always yields null.
 */
namespace TalvaFen.Plugins
{
    sealed class DomainDictionaryStreamManager
    {
        internal static readonly DomainDictionaryStreamManager rootValues;
    }
}
