/*
 * Holds one protected internal static read-only ActionDictionary field, with no initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActionDictionary
    {
        protected internal static readonly ActionDictionary reasonDisposed;
    }
}
