/*
 * LoadAssistant passes two longs by ref to GetSentTimeSpan on an OutlookDataService, so whatever
 * that method writes to them reaches the caller's variables.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorResolverStoreService
	{
		protected internal static readonly VectorResolverStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, ref long f, ref long g) => e.GetSentTimeSpan(ref f, ref g);
	}
}
