using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorContextStoreService
	{
		protected internal static readonly VectorContextStoreService rootValues;
	}
}
