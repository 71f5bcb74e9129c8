using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateContextStoreService
	{
		protected internal static readonly TemplateContextStoreService rootValues;
	}
}
