/*
 * Declares just an internal static read-only field typed as AddinToken.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinToken
    {
        internal static readonly AddinToken reasonDisposed;
    }
}
