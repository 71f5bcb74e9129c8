/*
 * Resets a Color by reference to default, with all channels including alpha zero.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Media;

    internal sealed class StoreStackStoreService
    {
        internal static void LoadAssistant(ref Color target)
        {
            target = default(Color);
        }
    }
}
