/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileManagerFileLayout
    {
        protected internal static readonly XmlFileManagerFileLayout rootValues;
    }
}
