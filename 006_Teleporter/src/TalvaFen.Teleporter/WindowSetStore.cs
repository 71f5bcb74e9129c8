/*
 * LoadAssistant reads Current from an OutlookContact enumerator; the value is defined only after
 * MoveNext has returned true and before it returns false.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowSetStoreService
	{
		protected internal static readonly WindowSetStoreService rootValues;
		internal static TalvaFen.Data.Objects.Objects.OutlookContact LoadAssistant(System.Collections.Generic.IEnumerator<TalvaFen.Data.Objects.Objects.OutlookContact> e) => e.Current;
	}
}
