namespace TalvaFen.Utilities
{
    internal sealed class AddinConverterFileLayout
    {
        internal static object[] LoadAssistant(int length) => new object[length];
    }
}
