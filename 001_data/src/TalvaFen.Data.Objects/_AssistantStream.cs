/*
 * A sealed class with a single internal static read-only AssistantStream field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AssistantStream
    {
        internal static readonly AssistantStream reasonDisposed;
    }
}
