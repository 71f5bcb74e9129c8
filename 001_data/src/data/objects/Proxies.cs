namespace TalvaFen.Data.Objects
{
    internal sealed class PathSet
    {
        internal static byte[] LoadAssistant(long a, System.IO.Stream b) => TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(a, b);
    }
}
