/*
 * A sealed class with one internal static read-only ActivatorSettings field and no initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorSettings
    {
        internal static readonly ActivatorSettings reasonDisposed;
    }
}
