namespace TalvaFen.Teleporter
{
    // ServerLayoutStoreService (ints) and ProcessEventArgsStoreService (strings) under the other names that 006's
    // S family (IconSettingsSymbolLayout, OptionsSetSymbolLayout) and readable files (ConstantTable, StringTable) use:
    // the same readers of LiveInbox.Teleporter% and $.

    internal sealed class IconSettingsSymbolLayout
    {
        internal static int AddView(int offset) => ServerLayoutStoreService.LoadAssistant(offset);

        internal static float et(int offset) => ServerLayoutStoreService.et(offset);
    }

    internal sealed class OptionsSetSymbolLayout
    {
        internal static string AddView(int offset) => ProcessEventArgsStoreService.LoadAssistant(offset);
    }

    internal static class ConstantTable
    {
        internal static int GetInt32(int offset) => ServerLayoutStoreService.LoadAssistant(offset);
    }

    internal static class StringTable
    {
        internal static string GetString(int offset) => ProcessEventArgsStoreService.LoadAssistant(offset);
    }
}
