using System.Text.RegularExpressions;

namespace TalvaFen.Data.Objects
{
    internal sealed class Registry
    {
        internal static Regex[] AddView(int a)
        {
            return new Regex[a];
        }
    }
}
