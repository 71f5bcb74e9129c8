/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateCollectionFileLayout
    {
        protected internal static readonly TemplateCollectionFileLayout rootValues;
    }
}
