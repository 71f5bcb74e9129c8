/*
 * Declares only an internal static read-only field typed as AspectSerializer, never assigned here.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AspectSerializer
    {
        internal static readonly AspectSerializer reasonDisposed;
    }
}
