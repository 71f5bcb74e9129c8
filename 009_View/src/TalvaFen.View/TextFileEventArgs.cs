/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileEventArgsFileLayout
    {
        protected internal static readonly TextFileEventArgsFileLayout rootValues;
    }
}
