namespace TalvaFen.View
{
    internal sealed class TextFileInvokerFileLayout
    {
        protected internal static readonly TextFileInvokerFileLayout rootValues;
    }
}
