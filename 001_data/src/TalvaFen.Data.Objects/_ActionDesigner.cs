/*
 * Declares a single protected internal static read-only field typed as ActionDesigner.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActionDesigner
    {
        protected internal static readonly ActionDesigner reasonDisposed;
    }
}
