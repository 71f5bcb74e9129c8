/*
 * Declares one internal static read-only ActivatorHelper field and no other members.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorHelper
    {
        internal static readonly ActivatorHelper reasonDisposed;
    }
}
