/*
 * Declares one sealed class whose static readonly field of its own type is never initialized, so
 * it is null.
 */
namespace TalvaFen.Plugins
{
    sealed class DomainManagerStreamManager
    {
        internal static readonly DomainManagerStreamManager rootValues;
    }
}
