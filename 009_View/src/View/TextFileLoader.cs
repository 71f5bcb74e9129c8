namespace TalvaFen.View
{
    internal sealed class TextFileLoaderFileLayout
    {
        protected internal static readonly TextFileLoaderFileLayout rootValues;
    }
}
