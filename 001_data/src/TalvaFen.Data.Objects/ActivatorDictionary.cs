/*
 * Only member is a protected internal static read-only field of its own type.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorDictionary
    {
        protected internal static readonly ActivatorDictionary reasonDisposed;
    }
}
