using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarConverterStoreService
	{
		protected internal static readonly ToolbarConverterStoreService rootValues;
	}
}
