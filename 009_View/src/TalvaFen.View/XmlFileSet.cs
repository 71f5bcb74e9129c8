/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileSetFileLayout
    {
        protected internal static readonly XmlFileSetFileLayout rootValues;
    }
}
