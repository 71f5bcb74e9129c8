/*
 * Holds a settable static list of LinkItem values, null until some code assigns it.
 */
using System.Collections.Generic;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.View
{
    internal sealed class SymbolLayoutFileLayout
    {
        internal static List<LinkItem> rootValues;
    }
}
