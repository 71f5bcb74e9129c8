/*
 * Appends a string to a StringBuilder and returns that same builder, so calls can be chained.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileLoaderFileLayout
    {
        internal static System.Text.StringBuilder LoadAssistant(System.Text.StringBuilder e, string f) => e.Append(f);
        protected internal static readonly TextFileLoaderFileLayout rootValues;
    }
}
