/*
 * Unboxes an object into the OpCode struct; null or another boxed type makes the cast throw.
 */
namespace TalvaFen.Resources
{
    using System.Reflection.Emit;

    internal sealed class ContextContextStoreService
    {
        internal static OpCode LoadAssistant(object value)
        {
            return (OpCode)value;
        }
    }
}
