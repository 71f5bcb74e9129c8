namespace TalvaFen.Data.Objects
{
    internal sealed class PathSet
    {
        internal static byte[] LoadAssistant(long a, System.IO.Stream b) => TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(a, b);
    }

    internal sealed class AddinOptions
    {
        internal static void AddView(Objects.FolderClass a) => a.Subscribe();
    }

    internal sealed class ConfigList
    {
        internal static string AddView(Objects.StoreClass a) => a.SentFolderId;
    }

    internal sealed class ContextType
    {
        internal static bool AddView(object a, object b) => ReferenceEquals(a, b);
    }

    internal sealed class AddinQueue
    {
        internal static int AddView(string a, string b, System.StringComparison c) => a.IndexOf(b, c);
    }

    internal sealed class AssemblyToken
    {
        internal static int AddView(ref System.DateTime a) => a.Day;
    }

    internal sealed class ControlOptions
    {
        internal static void AddView(Objects.Tweet a, string b) => a.NotificationMessage = b;
    }

    internal sealed class ClientEventArgs
    {
        internal static object[] LoadAssistant(int a) => new object[a];
    }
}
