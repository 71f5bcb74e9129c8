namespace TalvaFen.View
{
    internal sealed class VectorEventArgsFileLayout
    {
        protected internal static readonly VectorEventArgsFileLayout rootValues;
    }
}
