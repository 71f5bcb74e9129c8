/*
 * LoadAssistant constructs a new Ranking with its parameterless constructor;
 * TreeNodeInfoStoreService reaches the static GetPeriodStart on the same type.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowInvokerStoreService
	{
		internal static readonly WindowInvokerStoreService rootValues;
		internal static TalvaFen.Utilities.Components.Ranking.Ranking LoadAssistant() => new TalvaFen.Utilities.Components.Ranking.Ranking();
	}
}
