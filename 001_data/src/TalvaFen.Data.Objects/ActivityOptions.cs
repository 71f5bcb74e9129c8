/*
 * Carries one internal static read-only field of type ActivityOptions and nothing else.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivityOptions
    {
        internal static readonly ActivityOptions reasonDisposed;
    }
}
