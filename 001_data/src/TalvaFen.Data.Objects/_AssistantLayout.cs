/*
 * Declares one internal static read-only AssistantLayout field and no other members.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssistantLayout
    {
        internal static readonly AssistantLayout reasonDisposed;
    }
}
