using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarStoreService
	{
		protected internal static readonly ToolbarStoreService rootValues;
	}
}
