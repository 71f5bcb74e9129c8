/*
 * Declares a single protected internal static read-only field of type ComponentToken.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ComponentToken
    {
        protected internal static readonly ComponentToken reasonDisposed;
    }
}
