/*
 * A sealed internal class carrying a single static readonly field of its own type.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateTokenStoreService
	{
		protected internal static readonly TemplateTokenStoreService rootValues;
	}
}
