/*
 * LoadAssistant returns the CcAddresses of an OutlookMailRecord as a list of string pairs;
 * WindowListStoreService advances an enumerator over such a list.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowEditorStoreService
	{
		protected internal static readonly WindowEditorStoreService rootValues;
		internal static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookMailRecord e) => e.CcAddresses;
	}
}
