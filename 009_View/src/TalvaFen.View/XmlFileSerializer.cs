/*
 * Two static readonly self-typed fields, neither initialized, so both are always null.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileSerializerFileLayout
    {
        protected internal static readonly XmlFileSerializerFileLayout rootValues;
        internal static readonly XmlFileSerializerFileLayout versionEnabled;
    }
}
