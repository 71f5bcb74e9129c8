/*
 * Declares a single internal static read-only field of type AddinService.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinService
    {
        internal static readonly AddinService reasonDisposed;
    }
}
