/*
 * Sole member is an internal static read-only field of type AspectOptions.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AspectOptions
    {
        internal static readonly AspectOptions reasonDisposed;
    }
}
