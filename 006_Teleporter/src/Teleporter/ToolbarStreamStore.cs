using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarStreamStoreService
	{
		protected internal static readonly ToolbarStreamStoreService rootValues;
	}
}
