using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowEditorStoreService
	{
		protected internal static readonly WindowEditorStoreService rootValues;
	}
}
