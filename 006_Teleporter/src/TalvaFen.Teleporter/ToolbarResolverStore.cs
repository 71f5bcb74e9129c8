/*
 * Declares a sealed class carrying one protected internal static field of its own type.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarResolverStoreService
	{
		protected internal static readonly ToolbarResolverStoreService rootValues;
	}
}
