/*
 * Casts to OutlookMailRecord with as; non-matching or null input returns null.
 */
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.Data.Objects
{
    internal sealed class FormType
    {
        internal static OutlookMailRecord AddView(object a)
        {
            return a as OutlookMailRecord;
        }
    }
}
