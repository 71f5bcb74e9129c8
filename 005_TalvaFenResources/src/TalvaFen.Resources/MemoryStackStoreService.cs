/*
 * Resets a Point passed by reference to its default value, with X and Y both zero.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class MemoryStackStoreService
    {
        internal static void LoadAssistant(ref Point target)
        {
            target = default(Point);
        }
    }
}
