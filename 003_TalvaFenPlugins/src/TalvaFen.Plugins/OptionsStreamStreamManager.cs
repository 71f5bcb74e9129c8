using System;

namespace TalvaFen.Plugins
{
    internal sealed class OptionsStreamStreamManager
    {
        internal static String LoadAssistant(String e, string x, string y, string @as)
        {
            return System.String.Concat(e, x, y, @as);
        }
    }
}
