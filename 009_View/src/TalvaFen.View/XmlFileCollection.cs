/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileCollectionFileLayout
    {
        protected internal static readonly XmlFileCollectionFileLayout rootValues;
    }
}
