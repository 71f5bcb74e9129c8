/*
 * Holds a settable static virtual collection of mail records, null until some code assigns it.
 */
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Virtuallization.Core;

namespace TalvaFen.View
{
    internal sealed class XmlFileStreamFileLayout
    {
        internal static VirtualCollection<OutlookMailRecord> rootValues;
    }
}
