/*
 * LoadAssistant formats a long with group separators and no decimals: 1234567 becomes "1,234,567"
 * under en-US.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxManagerStoreService
	{
		internal static readonly ToolboxManagerStoreService rootValues;
		internal static string LoadAssistant(long e) => e.ToString("N0");
	}
}
