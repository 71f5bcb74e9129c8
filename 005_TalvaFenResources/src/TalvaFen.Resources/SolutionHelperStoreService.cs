/*
 * Casts an object to RecommendTalvaFenWindow from Views.Popups, throwing InvalidCastException for
 * any other window type.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Views.Popups;

    internal sealed class SolutionHelperStoreService
    {
        internal static RecommendTalvaFenWindow LoadAssistant(object value)
        {
            return (RecommendTalvaFenWindow)value;
        }
    }
}
