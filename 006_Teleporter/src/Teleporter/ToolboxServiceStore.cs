using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxServiceStoreService
	{
		protected internal static readonly ToolboxServiceStoreService rootValues;
	}
}
