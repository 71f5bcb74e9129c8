namespace TalvaFen.Data.Objects
{
    // ConditionSerializer (ints) and PaneInfo (strings) under the other names that 001's callers use:
    // the same readers of LiveInbox.Data.Objects% and $.

    internal sealed class XmlFileFactory
    {
        internal static int AddView(int a) => ConditionSerializer.LoadAssistant(a);
    }

    internal sealed class OutlineOptions
    {
        internal static string AddView(int a) => PaneInfo.LoadAssistant(a);
    }

    internal sealed class TalvaFenStringResources
    {
        internal static readonly TalvaFenStringResources Instance = new TalvaFenStringResources();

        internal string Get(int a) => PaneInfo.LoadAssistant(a);
    }
}
