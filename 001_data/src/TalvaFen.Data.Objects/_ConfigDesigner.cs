/*
 * Declares only an internal static read-only ConfigDesigner field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigDesigner
    {
        internal static readonly ConfigDesigner reasonDisposed;
    }
}
