/*
 * Declares one protected internal static read-only AssistantTree field, which nothing here
 * assigns.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssistantTree
    {
        protected internal static readonly AssistantTree reasonDisposed;
    }
}
