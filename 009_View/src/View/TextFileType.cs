namespace TalvaFen.View
{
    internal sealed class TextFileTypeFileLayout
    {
        internal static readonly TextFileTypeFileLayout rootValues;
    }
}
