/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileLoaderFileLayout
    {
        protected internal static readonly XmlFileLoaderFileLayout rootValues;
    }
}
