/*
 * Declares only an internal static read-only field typed as this same sealed class.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorConverter
    {
        internal static readonly ActivatorConverter reasonDisposed;
    }
}
