using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorOptionsStoreService
	{
		internal static readonly VectorOptionsStoreService rootValues;
	}
}
