using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxStackStoreService
	{
		protected internal static readonly ToolboxStackStoreService rootValues;
	}
}
