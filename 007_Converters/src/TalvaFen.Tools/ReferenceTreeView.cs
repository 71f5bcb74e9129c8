/*
 * Converts an object to string with "as"; non-string values yield null.
 */
using System.Windows.Media.Animation;

namespace TalvaFen.Tools
{
    internal sealed class ReferenceTreeSymbolLayout
    {
        internal static string AddView(object value)
        {
            return value as string;
        }
    }
}
