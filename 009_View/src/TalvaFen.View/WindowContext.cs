/*
 * Hands a CultureInfo to Utility.SetCultureInfoRegistry; the self-typed readonly field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowContextFileLayout
    {
        internal static void LoadAssistant(System.Globalization.CultureInfo e) => TalvaFen.Utilities.Utility.SetCultureInfoRegistry(e);
        internal static readonly WindowContextFileLayout rootValues;
    }
}
