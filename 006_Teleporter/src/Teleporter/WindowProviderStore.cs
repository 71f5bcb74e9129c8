using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowProviderStoreService
	{
		internal static readonly WindowProviderStoreService rootValues;
	}
}
