using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorTreeStoreService
	{
		internal static readonly VectorTreeStoreService rootValues;
	}
}
