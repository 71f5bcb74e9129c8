namespace TalvaFen.Utilities
{
    sealed class ActivatorListStoreService
    {
        internal static string LoadAssistant(string e, int f, int g) => e.Substring(f, g);
    }

    sealed class AddinProviderStoreService
    {
        internal static string LoadAssistant(string e, char[] f) => e.Trim(f);
    }

    sealed class AspectProviderStoreService
    {
        internal static int LoadAssistant(System.Text.RegularExpressions.Group e) => e.Length;
    }

    sealed class ProjectEventArgsStoreService
    {
        internal static byte[] LoadAssistant(long a, System.IO.Stream b) => TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(a, b);
    }
}
