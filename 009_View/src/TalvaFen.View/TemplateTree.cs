/*
 * Keeps one settable static UserProfile reference, null until some code assigns it.
 */
using TalvaFen.View.Views.Popup;

namespace TalvaFen.View
{
    internal sealed class TemplateTreeFileLayout
    {
        internal static UserProfile rootValues;
    }
}
