/*
 * LoadAssistant returns the number of strings in a list; an empty list gives 0 and a null list
 * throws.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewStackStoreService
	{
		protected internal static readonly ViewStackStoreService rootValues;
		internal static int LoadAssistant(System.Collections.Generic.List<string> e) => e.Count;
	}
}
