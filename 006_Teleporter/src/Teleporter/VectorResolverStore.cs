using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorResolverStoreService
	{
		protected internal static readonly VectorResolverStoreService rootValues;
	}
}
