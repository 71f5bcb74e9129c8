/*
 * Only member is a protected internal static read-only ComponentSettings field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ComponentSettings
    {
        protected internal static readonly ComponentSettings reasonDisposed;
    }
}
