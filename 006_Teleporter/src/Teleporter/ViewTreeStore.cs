using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewTreeStoreService
	{
		protected internal static readonly ViewTreeStoreService rootValues;
	}
}
