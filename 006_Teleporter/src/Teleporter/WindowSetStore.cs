using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowSetStoreService
	{
		protected internal static readonly WindowSetStoreService rootValues;
	}
}
