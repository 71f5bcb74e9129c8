/*
 * Resets a CornerRadius passed by reference to default, with all four radii zero.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class ProjectTypeStoreService
    {
        internal static void LoadAssistant(ref CornerRadius target)
        {
            target = default(CornerRadius);
        }
    }
}
