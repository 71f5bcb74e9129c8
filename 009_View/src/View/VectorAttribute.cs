namespace TalvaFen.View
{
    internal sealed class VectorAttributeFileLayout
    {
        internal static readonly VectorAttributeFileLayout rootValues;
    }
}
