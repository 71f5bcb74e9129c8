namespace TalvaFen.View
{
    internal sealed class TextFileOptionsFileLayout
    {
        protected internal static readonly TextFileOptionsFileLayout rootValues;
    }
}
