/*
 * LoadAssistant reads Current from an IntPtr enumerator; the value is only meaningful after
 * MoveNext has returned true.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateDesignerStoreService
	{
		protected internal static readonly TemplateDesignerStoreService rootValues;
		internal static System.IntPtr LoadAssistant(System.Collections.Generic.IEnumerator<System.IntPtr> e) => e.Current;
	}
}
