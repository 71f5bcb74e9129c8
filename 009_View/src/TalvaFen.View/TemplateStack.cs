/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateStackFileLayout
    {
        protected internal static readonly TemplateStackFileLayout rootValues;
    }
}
