// The View's OptionsSite proxies that no filler holds.
namespace TalvaFen.View
{
    internal sealed class PcitureStackOptionsSite
    {
        internal static byte[] AddView(long a, System.IO.Stream b) => TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(a, b);
    }
}
