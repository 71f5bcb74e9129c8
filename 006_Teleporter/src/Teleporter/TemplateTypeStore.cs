using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateTypeStoreService
	{
		protected internal static readonly TemplateTypeStoreService rootValues;
	}
}
