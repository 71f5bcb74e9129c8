/*
 * Declares a lone internal static read-only field typed as ActivityDesigner.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivityDesigner
    {
        internal static readonly ActivityDesigner reasonDisposed;
    }
}
