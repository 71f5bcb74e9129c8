/*
 * LoadAssistant sets the IsLNSource flag of an OutlookContact to the given bool and returns
 * nothing.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewTreeStoreService
	{
		protected internal static readonly ViewTreeStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, bool f) => e.IsLNSource = f;
	}
}
