/*
 * Declares just an internal static read-only field typed as this Component class.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class Component
    {
        internal static readonly Component reasonDisposed;
    }
}
