/*
 * Returns a StringBuilder's Length, so 5 after appending five characters; the self-typed field
 * stays null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolServiceFileLayout
    {
        internal static int LoadAssistant(System.Text.StringBuilder e) => e.Length;
        protected internal static readonly SymbolServiceFileLayout rootValues;
    }
}
