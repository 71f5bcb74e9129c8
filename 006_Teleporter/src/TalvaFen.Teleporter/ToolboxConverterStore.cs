/*
 * LoadAssistant returns the LastName of a Redemption contact item, read through COM.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxConverterStoreService
	{
		protected internal static readonly ToolboxConverterStoreService rootValues;
		internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.LastName;
	}
}
