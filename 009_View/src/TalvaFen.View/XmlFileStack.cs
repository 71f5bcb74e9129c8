/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileStackFileLayout
    {
        protected internal static readonly XmlFileStackFileLayout rootValues;
    }
}
