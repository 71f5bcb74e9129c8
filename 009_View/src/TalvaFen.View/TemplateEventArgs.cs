/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateEventArgsFileLayout
    {
        internal static readonly TemplateEventArgsFileLayout rootValues;
    }
}
