using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxProviderStoreService
	{
		internal static readonly ToolboxProviderStoreService rootValues;
	}
}
