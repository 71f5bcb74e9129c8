/*
 * Allocates an empty regular-expression array of the requested length.
 */
using System.Text.RegularExpressions;

namespace TalvaFen.Data.Objects
{
    internal sealed class RegistrySite
    {
        internal static Regex[] AddView(int a)
        {
            return new Regex[a];
        }
    }
}
