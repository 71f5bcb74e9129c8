/*
 * Returns CultureInfo.CurrentCulture, the current thread's culture, as it stands at each call.
 */
namespace TalvaFen.View
{
    internal sealed class TextFileTypeFileLayout
    {
        internal static System.Globalization.CultureInfo LoadAssistant() => System.Globalization.CultureInfo.CurrentCulture;
        internal static readonly TextFileTypeFileLayout rootValues;
    }
}
