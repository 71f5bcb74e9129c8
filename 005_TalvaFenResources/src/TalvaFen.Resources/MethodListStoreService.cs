/*
 * Resets a Rect passed by reference to default, with position and size all zero, which is not
 * Rect.Empty.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class MethodListStoreService
    {
        internal static void LoadAssistant(ref Rect target)
        {
            target = default(Rect);
        }
    }
}
