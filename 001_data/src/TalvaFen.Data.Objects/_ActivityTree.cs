/*
 * A sealed class with a single internal static read-only ActivityTree field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivityTree
    {
        internal static readonly ActivityTree reasonDisposed;
    }
}
