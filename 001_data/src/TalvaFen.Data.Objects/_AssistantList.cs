/*
 * Holds only an internal static read-only field typed as AssistantList.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssistantList
    {
        internal static readonly AssistantList reasonDisposed;
    }
}
