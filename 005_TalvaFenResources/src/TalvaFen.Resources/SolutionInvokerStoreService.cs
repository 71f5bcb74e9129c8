/*
 * Resets a Thickness passed by reference to default, with all four sides zero.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class SolutionInvokerStoreService
    {
        internal static void LoadAssistant(ref Thickness target)
        {
            target = default(Thickness);
        }
    }
}
