/*
 * Declares one internal static read-only field typed as AddinDesigner.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinDesigner
    {
        internal static readonly AddinDesigner reasonDisposed;
    }
}
