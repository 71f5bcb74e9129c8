/*
 * LoadAssistant reads the JobTitle of an OutlookContact and returns it unchanged.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxContextStoreService
	{
		protected internal static readonly ToolboxContextStoreService rootValues;
		internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e) => e.JobTitle;
	}
}
