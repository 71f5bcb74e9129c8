/*
 * LoadAssistant returns the static Instance property of LoggingHelper, reading it again on every
 * call.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeSiteStoreService
	{
		internal static readonly TreeNodeSiteStoreService rootValues;
		internal static TalvaFen.Logging.LoggingHelper LoadAssistant() => TalvaFen.Logging.LoggingHelper.Instance;
	}
}
