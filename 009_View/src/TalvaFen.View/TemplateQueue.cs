/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateQueueFileLayout
    {
        protected internal static readonly TemplateQueueFileLayout rootValues;
    }
}
