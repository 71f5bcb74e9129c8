using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorProviderStoreService
	{
		protected internal static readonly VectorProviderStoreService rootValues;
	}
}
