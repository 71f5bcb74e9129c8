/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileProviderFileLayout
    {
        internal static readonly XmlFileProviderFileLayout rootValues;
    }
}
