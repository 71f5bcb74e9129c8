/*
 * LoadAssistant passes an int and two longs, in the same order, to Ranking.GetPeriodStart and
 * returns its long result.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeInfoStoreService
	{
		internal static readonly TreeNodeInfoStoreService rootValues;
		internal static long LoadAssistant(int e, long f, long g) => TalvaFen.Utilities.Components.Ranking.Ranking.GetPeriodStart(e, f, g);
	}
}
