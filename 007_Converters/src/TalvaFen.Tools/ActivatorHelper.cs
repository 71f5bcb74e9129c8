/*
 * Sealed class with a static field of its own type and a null-or-empty string test.
 */
namespace TalvaFen.Tools
{
    internal sealed class ActivatorHelperSymbolLayout
    {
        internal static readonly ActivatorHelperSymbolLayout reasonDisposed;

        /// <summary>
        /// Returns true for null or empty text, so callers treat such values as absent.
        /// </summary>
        internal static bool AddView(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
