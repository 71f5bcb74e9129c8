/*
 * Partial sealed class; this part adds a single protected internal static field of its own type.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed partial class ViewCollectionStoreService
	{
		protected internal static readonly ViewCollectionStoreService rootValues;
	}
}
