/*
 * Sole member is a protected internal static read-only field of type AssistantInfo.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssistantInfo
    {
        protected internal static readonly AssistantInfo reasonDisposed;
    }
}
