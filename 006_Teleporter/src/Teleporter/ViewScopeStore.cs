using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewScopeStoreService
	{
		protected internal static readonly ViewScopeStoreService rootValues;
	}
}
