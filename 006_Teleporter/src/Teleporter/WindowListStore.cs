using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowListStoreService
	{
		internal static readonly WindowListStoreService rootValues;
	}
}
