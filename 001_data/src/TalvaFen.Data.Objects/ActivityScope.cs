/*
 * Declares just an internal static read-only ActivityScope field, never assigned in this class.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivityScope
    {
        internal static readonly ActivityScope reasonDisposed;
    }
}
